using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PenaltyAppliesToEnum {
        [EnumMember(Value = "OneWay")]
        OneWay,
        [EnumMember(Value = "RoundTrip")]
        RoundTrip,
        [EnumMember(Value = "PerTicket")]
        PerTicket,
        [EnumMember(Value = "PerCoupon")]
        PerCoupon,
        [EnumMember(Value = "PerDirectionOfTravel")]
        PerDirectionOfTravel,
    }
}
