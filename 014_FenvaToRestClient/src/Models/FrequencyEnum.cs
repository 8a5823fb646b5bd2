/*
 * Names how often a rate applies, whether per night, day, stay or week, or per round trip or one
 * way, serialized through each member's EnumMember string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> The rate frequency. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FrequencyEnum 
    {
        [EnumMember(Value = "PerNight")]
        PerNight,
        [EnumMember(Value = "PerDay")]
        PerDay,
        [EnumMember(Value = "PerStay")]
        PerStay,
        [EnumMember(Value = "PerWeek")]
        PerWeek,
        [EnumMember(Value = "RoundTrip")]
        RoundTrip,
        [EnumMember(Value = "OneWay")]
        OneWay,
    }
}
#pragma warning restore CS0618
