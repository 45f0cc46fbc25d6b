using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents a result containing a status code and description and information about the account's primary institution
    /// </summary>
    [DataContract(Name = "detailedStatusCodeResult")]
    public class DetailedStatusCodeResult : StatusDescriptionResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResult"/> class.
        /// </summary>
        public DetailedStatusCodeResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResult"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public DetailedStatusCodeResult(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResult"/> class.
        /// </summary>
        /// <param name="statusCodeDescription">The status code description.</param>
        /// <param name="statusCode">The status code.</param>
        public DetailedStatusCodeResult(string statusCodeDescription, int statusCode) : base(statusCodeDescription, statusCode)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResult"/> class.
        /// </summary>
        /// <param name="primaryInstitution">The primary institution.</param>
        public DetailedStatusCodeResult(InstitutionAddress primaryInstitution)
        {
            // The base default constructor runs here, so StatusCode stays 0, StatusDescription
            // null and ValidRtn false unless set afterwards. The reference is stored as given with
            // no null check. A null institution is accepted and serializes as a null
            // primaryInstitution member.
            this.PrimaryInstitution = primaryInstitution;
        }

        /// <summary>
        /// The institution at which the account is primarily held
        /// </summary>
        [DataMember(Name = "primaryInstitution")]
        public InstitutionAddress PrimaryInstitution { get; set; }

        /// <summary>
        /// Valid RTN?
        /// </summary>
        [DataMember(Name = "validRtn")]
        public bool ValidRtn { get; set; }
    }
}
