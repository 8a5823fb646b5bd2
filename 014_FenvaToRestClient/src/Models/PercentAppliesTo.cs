using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PercentAppliesTo {
        [EnumMember(Value = "Nights")]
        Nights,
        [EnumMember(Value = "Stay")]
        Stay,
        [EnumMember(Value = "Amount")]
        Amount,
    }
}
