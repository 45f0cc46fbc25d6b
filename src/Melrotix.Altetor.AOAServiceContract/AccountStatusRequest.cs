using System.Runtime.Serialization;

namespace Melrotix.Altetor.AOAServiceContract
{
    /// <summary>
    /// Represents a request for an account status
    /// </summary>
    [DataContract(Name = "account")]
    public class AccountStatusRequest
    {
        /// <summary>
        /// The bank's RTN
        /// </summary>
        [DataMember(Name = "rtn", Order = 0)]
        public string Rtn { get; set; }
        /// <summary>
        /// The account number
        /// </summary>
        [DataMember(Name = "accountNo", Order = 1)]
        public string AccountNumber { get; set; }
        /// <summary>
        /// Is customer at counter/teller
        /// </summary>
        [DataMember(Name = "customerPresent", Order = 2)]
        public string CustomerPresent { get; set; }
        /// <summary>
        /// Check amount
        /// </summary>
        [DataMember(Name = "amount", Order = 3)]
        public string Amount { get; set; }
        /// <summary>
        /// Deny nonsufficient funds?
        /// </summary>
        [DataMember(Name = "denyNsf", Order = 4)]
        public string DenyNsf { get; set; }
        /// <summary>
        /// The country the check is drawn on
        /// </summary>
        [DataMember(Name = "country", Order = 5)]
        public string Country { get; set; }
        /// <summary>
        /// The account owner
        /// </summary>
        [DataMember(Name = "accountOwner", Order = 6)]
        public AccountOwner AccountOwner { get; set; }
    }
}
