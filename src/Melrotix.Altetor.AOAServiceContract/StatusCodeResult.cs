using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents a result containing status code
    /// </summary>
    [DataContract(Name = "statusCodeResult")]
    public class StatusCodeResult : Melrotix.Altetor.GeneralService.ErrorResult
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCodeResult"/> class.
        /// </summary>
        public StatusCodeResult()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCodeResult"/> class.
        /// </summary>
        /// <param name="errorMessage">The error message.</param>
        public StatusCodeResult(string errorMessage) : base(errorMessage)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusCodeResult"/> class.
        /// </summary>
        /// <param name="statusCode">The status code.</param>
        public StatusCodeResult(int statusCode)
        {
            // Only the code is set; the error-message constructor is not used. Because int
            // defaults to 0, a result built with 0 is indistinguishable on the wire from one whose
            // code was never assigned.
            this.StatusCode = statusCode;
        }

        /// <summary>
        /// The status code result
        /// </summary>
        [DataMember(Name = "statusCode")]
        public int StatusCode { get; set; }
    }
}
