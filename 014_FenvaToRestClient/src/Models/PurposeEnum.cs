using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PurposeEnum {
        [EnumMember(Value = "Business")]
        Business,
        [EnumMember(Value = "Pleasure")]
        Pleasure,
        [EnumMember(Value = "Charter Service")]
        CharterService,
    }
}
