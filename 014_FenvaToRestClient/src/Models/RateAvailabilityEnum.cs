using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RateAvailabilityEnum {
        [EnumMember(Value = "Available")]
        Available,
        [EnumMember(Value = "NeedToCall")]
        NeedToCall,
        [EnumMember(Value = "Closed")]
        Closed,
    }
}
