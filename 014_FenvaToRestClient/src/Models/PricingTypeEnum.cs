using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PricingTypeEnum {
        [EnumMember(Value = "Auto Priced")]
        AutoPriced,
        [EnumMember(Value = "Manually Price")]
        ManuallyPrice,
    }
}
