/*
 * Names time-of-week categories such as midweek, night, off-peak and weekend, each serialized as
 * the string in its EnumMember attribute.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DayOfWeekTypeEnum 
    {
        [EnumMember(Value = "Midweek")]
        Midweek,
        /// <summary>
        /// Combined periods like MidweekNight are members of their own, with sequential values, not
        /// flag unions of Midweek and Night.
        /// </summary>
        [EnumMember(Value = "MidweekNight")]
        MidweekNight,
        [EnumMember(Value = "Night")]
        Night,
        [EnumMember(Value = "OffPeak")]
        OffPeak,
        [EnumMember(Value = "Weekend")]
        Weekend,
        [EnumMember(Value = "WeekendNight")]
        WeekendNight,
    }
}
#pragma warning restore CS0618
