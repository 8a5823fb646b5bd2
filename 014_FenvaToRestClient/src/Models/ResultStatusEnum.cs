/*
 * Defines result states; only the first four members, NotProcessed (0) to Unknown (3), carry
 * EnumMember text, while the later names are plain integer values without it.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ResultStatusEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Not processed")]
        NotProcessed,
        [EnumMember(Value = "Incomplete")]
        Incomplete,
        [EnumMember(Value = "Complete")]
        Complete,
        [EnumMember(Value = "Unknown")]
        Unknown,
        // the names below are used by callers in this tree
        Success = Complete,
        /// <summary>
        /// Several later names share values: Success, AllGood and OK equal Complete (2),
        /// PartialSuccess equals Incomplete (1), and Failed equals Failure (6), so such names
        /// compare equal.
        /// </summary>
        AllGood = Complete,
        Failure = 6,
        OK = Complete,
        Failed = Failure,
        PartialSuccess = Incomplete,
        Warning = 10,
    }
    #pragma warning restore CS1591
}
