/*
 * Classifies brand attributes, bags, seats, meals, WiFi, rebooking, refund, into eleven serialized
 * members and three extra names.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BrandClassificationEnum {
        [EnumMember(Value = "CheckedBag")]
        CheckedBag,
        [EnumMember(Value = "CarryOn")]
        CarryOn,
        [EnumMember(Value = "PersonalItem")]
        PersonalItem,
        [EnumMember(Value = "Rebooking")]
        Rebooking,
        [EnumMember(Value = "Refund")]
        Refund,
        [EnumMember(Value = "SeatAssignment")]
        SeatAssignment,
        [EnumMember(Value = "PremiumSeat")]
        PremiumSeat,
        [EnumMember(Value = "LieFlatSeat")]
        LieFlatSeat,
        [EnumMember(Value = "Meals")]
        Meals,
        [EnumMember(Value = "WiFi")]
        WiFi,
        /// <summary>
        /// Other is 10 by implicit numbering, which is why the extra names continue at 11.
        /// </summary>
        [EnumMember(Value = "Other")]
        Other,
        // the names below are used by callers in this tree
        NoBag = 11,
        /// <summary>
        /// Change, Bag and NoBag carry no EnumMember attribute, so no wire string is declared for
        /// them here.
        /// </summary>
        Change = 12,
        Bag = 13,
    }
    #pragma warning restore CS1591
}
