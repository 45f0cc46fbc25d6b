/*
 * Base contract for service results, with one error message field serialized as errorMessage that
 * derived results inherit beside their own value.
 */
using System.Runtime.Serialization;

namespace Melrotix.Altetor.GeneralService
{
    [DataContract(Name = "errorResult")]
    public class ErrorResult
    {
        public ErrorResult()
        {
        }

        public ErrorResult(string errorMessage)
        {
            ErrorMesssage = errorMessage;
        }

        [DataMember(Name = "errorMessage")]
        public string ErrorMesssage { get; set; }
    }
}
