using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum InboundOutboundEnum {
        [EnumMember(Value = "InboundTravelOnly")]
        InboundTravelOnly,
        [EnumMember(Value = "OutboundTravelOnly")]
        OutboundTravelOnly,
        [EnumMember(Value = "AlwaysApplies")]
        AlwaysApplies,
    }
}
