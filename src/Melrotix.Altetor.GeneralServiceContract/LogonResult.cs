/*
 * Carries a logon token or an error message under the logonResult contract.
 */
using System.Runtime.Serialization;

namespace Melrotix.Altetor.GeneralService
{
    [DataContract(Name = "logonResult")]
    public class LogonResult : ErrorResult
    {
        public LogonResult()
        {
        }

        public LogonResult(string errorMessage):base(errorMessage)
        {
        }

        /// <summary>
        /// The bool argument separates this overload from the single-string error constructor.
        /// </summary>
        public LogonResult(string token, bool na)
        {
            Token = token;
        }

        [DataMember(Name = "token")]
        public string Token { get; set; }
    }
}
