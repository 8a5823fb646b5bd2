/*
 * Lists four battery kinds, including a manual-power case with no battery, serialized under their
 * EnumMember strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BatteryTypeEnum {
        /// <summary>
        /// The wire string keeps the capitalization LithiumION exactly.
        /// </summary>
        [EnumMember(Value = "LithiumION")]
        LithiumION,
        [EnumMember(Value = "NonSpillableBattery")]
        NonSpillableBattery,
        [EnumMember(Value = "WetCellBattery")]
        WetCellBattery,
        [EnumMember(Value = "NoBatteryManualPower")]
        NoBatteryManualPower,
    }
    #pragma warning restore CS1591
}
