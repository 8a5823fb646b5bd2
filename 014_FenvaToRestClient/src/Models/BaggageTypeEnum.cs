/*
 * Names five baggage categories, carry-on, first and second checked bag, further bags and an
 * embargo entry, each written as its string.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BaggageTypeEnum {
        [EnumMember(Value = "CarryOn")]
        CarryOn,
        [EnumMember(Value = "FirstCheckedBag")]
        FirstCheckedBag,
        /// <summary>
        /// SecondCheckedBag is 2, one above FirstCheckedBag.
        /// </summary>
        [EnumMember(Value = "SecondCheckedBag")]
        SecondCheckedBag,
        [EnumMember(Value = "AdditionalBags")]
        AdditionalBags,
        [EnumMember(Value = "BaggageEmbargo")]
        BaggageEmbargo,
    }
    #pragma warning restore CS1591
}
