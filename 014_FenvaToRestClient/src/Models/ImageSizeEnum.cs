using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum ImageSizeEnum {
        [EnumMember(Value = "Large")]
        Large,
        [EnumMember(Value = "Medium")]
        Medium,
        [EnumMember(Value = "Small")]
        Small,
        [EnumMember(Value = "Thumbnail")]
        Thumbnail,
        [EnumMember(Value = "ExtraLarge")]
        ExtraLarge,
    }
}
