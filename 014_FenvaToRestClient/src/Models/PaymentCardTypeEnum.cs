using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PaymentCardTypeEnum {
        [EnumMember(Value = "Credit")]
        Credit,
        [EnumMember(Value = "Debit")]
        Debit,
        [EnumMember(Value = "Gift")]
        Gift,
    }
}
