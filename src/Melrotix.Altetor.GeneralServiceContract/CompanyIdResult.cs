/*
 * Returns an integer company id or an error message, serialized as the companyIdResult contract.
 */
using System.Runtime.Serialization;

namespace Melrotix.Altetor.GeneralService
{
    [DataContract(Name = "companyIdResult")]
    public class CompanyIdResult: ErrorResult
    {
        public CompanyIdResult()
        {
        }

        public CompanyIdResult(string errorMessage)
        {
            ErrorMesssage = errorMessage;
        }

        public CompanyIdResult(int id)
        {
            Id = id;
        }

        /// <summary>
        /// Serialized as id, and stays 0 when only an error is set.
        /// </summary>
        [DataMember(Name = "id")]
        public int Id { get; set; }
    }
}
