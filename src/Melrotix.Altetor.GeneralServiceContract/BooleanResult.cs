/*
 * Carries a boolean outcome or an inherited error message, serialized under the booleanResult
 * contract.
 */
using System.Runtime.Serialization;

namespace Melrotix.Altetor.GeneralService
{
    [DataContract(Name = "booleanResult")]
    public class BooleanResult : ErrorResult
    {
        public BooleanResult()
        {
        }

        public BooleanResult(string errorMsg) : base(errorMsg)
        {
        }

        /// <summary>
        /// The inherited error message stays null here; only Value is set.
        /// </summary>
        public BooleanResult(bool value)
        {
            Value = value;
        }

        [DataMember(Name = "value")]
        public bool Value { get; set; }
    }
}
