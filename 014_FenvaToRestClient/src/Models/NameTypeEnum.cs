using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum NameTypeEnum {
        [EnumMember(Value = "Former")]
        Former,
        [EnumMember(Value = "Nickname")]
        Nickname,
        [EnumMember(Value = "Alternate")]
        Alternate,
        [EnumMember(Value = "Maiden")]
        Maiden,
    }
}
