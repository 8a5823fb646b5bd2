/*
 * Air cabin classes: five serialized members from PremiumFirst to Economy, then unattributed extra
 * names numbered 5 to 15.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CabinAirEnum {
        [EnumMember(Value = "PremiumFirst")]
        PremiumFirst,
        [EnumMember(Value = "First")]
        First,
        [EnumMember(Value = "Business")]
        Business,
        [EnumMember(Value = "PremiumEconomy")]
        PremiumEconomy,
        [EnumMember(Value = "Economy")]
        Economy,
        // the names below are used by callers in this tree
        _0 = 5,
        /// <summary>
        /// Economy is implicitly 4, so the extra names follow from 5.
        /// </summary>
        _1 = 6,
        _2 = 7,
        _3 = 8,
        _4 = 9,
        /// <summary>
        /// Premium_Economy and PremiumEconomyCabin are separate values, 10 and 12, from
        /// PremiumEconomy at 3.
        /// </summary>
        Premium_Economy = 10,
        AllClasses = 11,
        PremiumEconomyCabin = 12,
        ClubBusinessCabin = 13,
        EconomyCabin = 14,
        FirstTravelCabin = 15,
    }
    #pragma warning restore CS1591
}
