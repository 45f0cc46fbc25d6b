using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents an account owner
    /// </summary>
    [DataContract(Name = "owner")]
    public class AccountOwner
    {
        /// <summary>
        /// The owner's first name
        /// </summary>
        [DataMember(Name = "firstName", Order = 0)]
        public string FirstName { get; set; }
        /// <summary>
        /// The owner's last name
        /// </summary>
        [DataMember(Name = "lastName", Order = 1)]
        public string LastName { get; set; }
        /// <summary>
        /// The owner's middle name
        /// </summary>
        [DataMember(Name = "middleName", Order = 2)]
        public string MiddleName { get; set; }
        /// <summary>
        /// The owner's name prefix
        /// </summary>
        [DataMember(Name = "namePfx", Order = 3)]
        public string NamePrefix { get; set; }
        /// <summary>
        /// The owner's name suffix
        /// </summary>
        [DataMember(Name = "nameSfx", Order = 4)]
        public string NameSuffix { get; set; }
        /// <summary>
        /// The owner's business name
        /// </summary>
        [DataMember(Name = "businessName", Order = 5)]
        public string BusinessName { get; set; }
        /// <summary>
        /// The first line of the owner's address
        /// </summary>
        [DataMember(Name = "address1", Order = 6)]
        public string Address1 { get; set; }
        /// <summary>
        /// The second line of the owner's address
        /// </summary>
        [DataMember(Name = "address2", Order = 7)]
        public string Address2 { get; set; }
        /// <summary>
        /// The city of the owner's address
        /// </summary>
        [DataMember(Name = "city", Order = 8)]
        public string City { get; set; }
        /// <summary>
        /// The state of the owner's address
        /// </summary>
        [DataMember(Name = "state", Order = 9)]
        public string State { get; set; }
        /// <summary>
        /// The zip code of the owner's address
        /// </summary>
        [DataMember(Name = "zip", Order = 10)]
        public string ZipCode { get; set; }
        /// <summary>
        /// The Social Security number of the owner
        /// </summary>
        [DataMember(Name = "ssn", Order = 11)]
        public string Ssn { get; set; }
        /// <summary>
        /// The date of birth of the owner
        /// </summary>
        [DataMember(Name = "dob", Order = 12)]
        public string DateOfBirth { get; set; }
        /// <summary>
        /// The type of ID of the owner
        /// </summary>
        [DataMember(Name = "idType", Order = 13)]
        public string IdType { get; set; }
        /// <summary>
        /// The ID number of the owner
        /// </summary>
        [DataMember(Name = "idNo", Order = 14)]
        public string IdNo { get; set; }
        /// <summary>
        /// The ID state of the owner
        /// </summary>
        [DataMember(Name = "idState", Order = 15)]
        public string IdState { get; set; }
    }
}
