using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Respresents a result containing a status code and detailed status information about the account's ownership and status
    /// </summary>
    [DataContract(Name = "detailedOverallAccountStatusAndOwnershipResults")]
    public class DetailedOverallAccountStatusAndOwnershipResults : StatusCodeResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedOverallAccountStatusAndOwnershipResults"/> class.
        /// </summary>
        public DetailedOverallAccountStatusAndOwnershipResults()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedOverallAccountStatusAndOwnershipResults"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public DetailedOverallAccountStatusAndOwnershipResults(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Valid RTN?
        /// </summary>
        [DataMember(Name = "validRtn", Order = 0)]
        public bool ValidRtn { get; set; }
        /// <summary>
        /// The ownership status code
        /// </summary>
        [DataMember(Name = "ownershipStatusCode", Order = 2)]
        public int OwnershipStatusCode { get; set; }
        /// <summary>
        /// The overall status code
        /// </summary>
        [DataMember(Name = "overallStatusCode", Order = 3)]
        public int OverallStatusCode { get; set; }
        /// <summary>
        /// Business/full name match
        /// </summary>
        [DataMember(Name = "businessOrFullNameMatch", Order = 4)]
        public string BusinessOrFullNameMatch { get; set; }
        /// <summary>
        /// First name match
        /// </summary>
        [DataMember(Name = "firstNameMatch", Order = 5)]
        public string FirstNameMatch { get; set; }
        /// <summary>
        /// Last name match
        /// </summary>
        [DataMember(Name = "lastNameMatch", Order = 6)]
        public string LastNameMatch { get; set; }
        /// <summary>
        /// City match
        /// </summary>
        [DataMember(Name = "cityMatch", Order = 7)]
        public string CityMatch { get; set; }
        /// <summary>
        /// State match
        /// </summary>
        [DataMember(Name = "stateMatch", Order = 8)]
        public string StateMatch { get; set; }
        /// <summary>
        /// ZIP code match
        /// </summary>
        [DataMember(Name = "zipMatch", Order = 9)]
        public string ZipMatch { get; set; }
        /// <summary>
        /// SSN match
        /// </summary>
        [DataMember(Name = "ssnMatch", Order = 10)]
        public string SsnMatch { get; set; }
        /// <summary>
        /// DOB match
        /// </summary>
        [DataMember(Name = "dobMatch", Order = 11)]
        public string DobMatch { get; set; }
        /// <summary>
        /// ID match
        /// </summary>
        [DataMember(Name = "idMatch", Order = 12)]
        public string IdMatch { get; set; }
        /// <summary>
        /// The account's primary institution
        /// </summary>
        [DataMember(Name = "primaryInstitution", Order = 13)]
        public InstitutionAddress PrimaryInstitution { get; set; }
        /// <summary>
        /// Add/closed update
        /// </summary>
        [DataMember(Name = "lastUpdate", Order = 14)]
        public string LastUpdate { get; set; }
        /// <summary>
        /// Add/closed date
        /// </summary>
        [DataMember(Name = "addClosedDate", Order = 15)]
        public string AddClosedDate { get; set; }
    }
}
