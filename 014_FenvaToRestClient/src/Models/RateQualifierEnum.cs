using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RateQualifierEnum {
        [EnumMember(Value = "Other")]
        Other,
        [EnumMember(Value = "PostPayment")]
        PostPayment,
        [EnumMember(Value = "Guarantee")]
        Guarantee,
        [EnumMember(Value = "PrePayment")]
        PrePayment,
        [EnumMember(Value = "Deposit")]
        Deposit,
    }
}
