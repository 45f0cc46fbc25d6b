using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Respresents the address of a financial institution
    /// </summary>
    [DataContract(Name = "institutionAddress")]
    public class InstitutionAddress
    {
        /// <summary>
        /// The name of the institution
        /// </summary>
        [DataMember(Name = "name", Order = 0)]
        public string Name { get; set; }
        /// <summary>
        /// The institution's address
        /// </summary>
        [DataMember(Name = "address", Order = 1)]
        public string Address { get; set; }
        /// <summary>
        /// The institution's city
        /// </summary>
        [DataMember(Name = "city", Order = 2)]
        public string City { get; set; }
        /// <summary>
        /// The institution's state
        /// </summary>
        [DataMember(Name = "state", Order = 3)]
        public string State { get; set; }
        /// <summary>
        /// The institution's postal code
        /// </summary>
        [DataMember(Name = "postalCode", Order = 4)]
        public string PostalCode { get; set; }
        /// <summary>
        /// The institution's country
        /// </summary>
        [DataMember(Name = "country", Order = 5)]
        public string Country { get; set; }
        /// <summary>
        /// The institution's phone number
        /// </summary>
        [DataMember(Name = "phone", Order = 6)]
        public string Phone { get; set; }
    }
}
