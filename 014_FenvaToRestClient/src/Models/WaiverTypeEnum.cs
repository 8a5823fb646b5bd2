/*
 * Says what a waiver covers, numbered 0 to 4; ChangePenaltyAndPriceDifference (2) is a value of
 * its own, not a combination of ChangePenalty (0) and PriceDifference (1), since the enum has no
 * Flags attribute.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum WaiverTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "ChangePenalty")]
        ChangePenalty,
        [EnumMember(Value = "PriceDifference")]
        PriceDifference,
        [EnumMember(Value = "ChangePenaltyAndPriceDifference")]
        ChangePenaltyAndPriceDifference,
        [EnumMember(Value = "RefundPenalty")]
        RefundPenalty,
        [EnumMember(Value = "NameChangePenalty")]
        NameChangePenalty,
    }
    #pragma warning restore CS1591
}
