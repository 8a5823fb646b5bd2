using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RefundDetail_refundCategory {
        [EnumMember(Value = "Full")]
        Full,
        [EnumMember(Value = "Partial")]
        Partial,
        [EnumMember(Value = "Automated")]
        Automated,
        [EnumMember(Value = "NonReportable")]
        NonReportable,
    }
}
