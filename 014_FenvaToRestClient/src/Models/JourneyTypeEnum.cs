using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum JourneyTypeEnum {
        [EnumMember(Value = "OpenJaw")]
        OpenJaw,
        [EnumMember(Value = "RoundTrip")]
        RoundTrip,
        [EnumMember(Value = "CircleTrip")]
        CircleTrip,
        [EnumMember(Value = "Outbound")]
        Outbound,
        [EnumMember(Value = "Inbound")]
        Inbound,
    }
}
