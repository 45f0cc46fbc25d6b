using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents a result containing a status description and code
    /// </summary>
    [DataContract(Name ="statusDescriptionResult")]
    public class StatusDescriptionResult : StatusCodeResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDescriptionResult"/> class.
        /// </summary>
        public StatusDescriptionResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDescriptionResult"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public StatusDescriptionResult(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusDescriptionResult"/> class.
        /// </summary>
        /// <param name="statusDescription">The status code description.</param>
        /// <param name="statusCode">The status code.</param>
        public StatusDescriptionResult(string statusDescription, int statusCode) : base(statusCode)
        {
            // The base constructor has already set StatusCode before this line runs. The
            // description is not checked, so null is allowed. DetailedStatusCodeResult's
            // (description, code) constructor reaches its values through this path.
            this.StatusDescription = statusDescription;
        }

        /// <summary>
        /// The status description
        /// </summary>
        [DataMember(Name = "statusDescription")]
        public string StatusDescription { get; set; }
    }
}
