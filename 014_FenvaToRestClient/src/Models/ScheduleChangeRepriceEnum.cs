/*
 * Chooses how a schedule change is priced, keeping the offer price (0) or accepting the offer
 * price difference (1), each mapped to its EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ScheduleChangeRepriceEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "RetainOfferPrice")]
        RetainOfferPrice,
        [EnumMember(Value = "AcceptOfferPriceDifference")]
        AcceptOfferPriceDifference,
    }
    #pragma warning restore CS1591
}
