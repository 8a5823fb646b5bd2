using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RefundMethodEnum_Base {
        [EnumMember(Value = "RefundToOriginalFOP")]
        RefundToOriginalFOP,
        [EnumMember(Value = "EMD")]
        EMD,
        [EnumMember(Value = "MCO")]
        MCO,
        [EnumMember(Value = "Unknown")]
        Unknown,
    }
}
