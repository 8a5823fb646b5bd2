using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OptionsEnum {
        [EnumMember(Value = "Accept")]
        Accept,
        [EnumMember(Value = "Reshop")]
        Reshop,
        [EnumMember(Value = "Refund")]
        Refund,
    }
}
