using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PricingEnum {
        [EnumMember(Value = "Per stay")]
        PerStay,
        [EnumMember(Value = "Per person")]
        PerPerson,
        [EnumMember(Value = "Per night")]
        PerNight,
        [EnumMember(Value = "Per person per night")]
        PerPersonPerNight,
        [EnumMember(Value = "Per use")]
        PerUse,
    }
}
