/*
 * Lists season types numbered 0 to 5 in declaration order, each bound to its EnumMember text for
 * serialization.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SeasonTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Basic")]
        Basic,
        /// <summary>
        /// The serialized text "High/Peak" keeps a slash that an identifier cannot hold, so the
        /// member is HighPeak; LowOffPeak maps to "Low/OffPeak" the same way.
        /// </summary>
        [EnumMember(Value = "High/Peak")]
        HighPeak,
        [EnumMember(Value = "HolidaySurcharge")]
        HolidaySurcharge,
        [EnumMember(Value = "Low/OffPeak")]
        LowOffPeak,
        [EnumMember(Value = "SecondWinter")]
        SecondWinter,
        [EnumMember(Value = "Shoulder")]
        Shoulder,
    }
    #pragma warning restore CS1591
}
