using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OptInStatusEnum {
        [EnumMember(Value = "OptedIn")]
        OptedIn,
        [EnumMember(Value = "OptedOut")]
        OptedOut,
        [EnumMember(Value = "Unknown")]
        Unknown,
    }
}
