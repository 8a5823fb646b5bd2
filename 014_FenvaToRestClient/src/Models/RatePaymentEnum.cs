using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RatePaymentEnum {
        [EnumMember(Value = "PrePay")]
        PrePay,
        [EnumMember(Value = "PostPay")]
        PostPay,
        [EnumMember(Value = "Unknown")]
        Unknown,
    }
}
