/*
 * Names units for a duration, minutes through months, and also upper-case weekday codes, and
 * EnumMember maps each member to the string used in serialized payloads.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DurationUnitEnum 
    {
        [EnumMember(Value = "Minutes")]
        Minutes,
        [EnumMember(Value = "Hours")]
        Hours,
        [EnumMember(Value = "Days")]
        Days,
        [EnumMember(Value = "Months")]
        Months,
        /// <summary>
        /// Weekday members start here, after the four time units, so MON has integer value 4 and
        /// SUN has 10.
        /// </summary>
        [EnumMember(Value = "MON")]
        MON,
        [EnumMember(Value = "TUES")]
        TUES,
        [EnumMember(Value = "WED")]
        WED,
        [EnumMember(Value = "THU")]
        THU,
        [EnumMember(Value = "FRI")]
        FRI,
        [EnumMember(Value = "SAT")]
        SAT,
        [EnumMember(Value = "SUN")]
        SUN,
    }
}
#pragma warning restore CS0618
