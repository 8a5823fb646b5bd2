/*
 * Lists how a residual value penalty is handled, from Ignore (0) to SubtractFromNonRefundable (3),
 * with each member's EnumMember text as the string it maps to when serialized.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ResidualValuePenaltyEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Ignore")]
        Ignore,
        [EnumMember(Value = "Refund")]
        Refund,
        [EnumMember(Value = "Subtract")]
        Subtract,
        [EnumMember(Value = "SubtractFromNonRefundable")]
        SubtractFromNonRefundable,
    }
    #pragma warning restore CS1591
}
