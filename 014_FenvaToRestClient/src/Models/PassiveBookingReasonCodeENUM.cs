using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PassiveBookingReasonCodeENUM {
        [EnumMember(Value = "G")]
        G,
        [EnumMember(Value = "H")]
        H,
        [EnumMember(Value = "I")]
        I,
        [EnumMember(Value = "N")]
        N,
        [EnumMember(Value = "P")]
        P,
        [EnumMember(Value = "R")]
        R,
        [EnumMember(Value = "U")]
        U,
        [EnumMember(Value = "V")]
        V,
    }
}
