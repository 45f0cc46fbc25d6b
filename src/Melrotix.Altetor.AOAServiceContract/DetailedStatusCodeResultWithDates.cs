using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents a result containing detailed status information about the account's ownership and status, plus last update and date information
    /// </summary>
    [DataContract(Name = "detailedStatusCodeResultWithDates")]
    public class DetailedStatusCodeResultWithDates : DetailedStatusCodeResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResultWithDates"/> class.
        /// </summary>
        public DetailedStatusCodeResultWithDates()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResultWithDates"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public DetailedStatusCodeResultWithDates(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="DetailedStatusCodeResultWithDates"/> class.
        /// </summary>
        /// <param name="lastUpdate">The last update.</param>
        /// <param name="addClosedDate">The add closed date.</param>
        public DetailedStatusCodeResultWithDates(string lastUpdate, string addClosedDate)
        {
            // Only the two date strings are set. PrimaryInstitution stays null, ValidRtn false and
            // StatusCode 0, because this constructor runs the parameterless base chain.
            this.LastUpdate = lastUpdate;
            // Both values are stored as given, with no parsing or format check. Null or empty
            // strings pass straight through to the serialized result.
            this.AddClosedDate = addClosedDate;
        }

        /// <summary>
        /// Add/closed update
        /// </summary>
        [DataMember(Name = "lastUpdate")]
        public string LastUpdate { get; set; }

        /// <summary>
        /// Add/closed date
        /// </summary>
        [DataMember(Name = "addClosedDate")]
        public string AddClosedDate { get; set; }
    }
}
