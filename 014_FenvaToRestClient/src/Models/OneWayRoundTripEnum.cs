using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OneWayRoundTripEnum {
        [EnumMember(Value = "OneWay")]
        OneWay,
        [EnumMember(Value = "RoundTrip")]
        RoundTrip,
        [EnumMember(Value = "All")]
        All,
    }
}
