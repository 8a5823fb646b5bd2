using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RefundabilityEnum_Base {
        [EnumMember(Value = "Refundable")]
        Refundable,
        [EnumMember(Value = "NonRefundable")]
        NonRefundable,
        [EnumMember(Value = "Reusable")]
        Reusable,
    }
}
