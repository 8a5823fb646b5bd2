using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum IssuanceEnum {
        [EnumMember(Value = "Ticket")]
        Ticket,
        [EnumMember(Value = "BackOffice")]
        BackOffice,
        [EnumMember(Value = "All")]
        All,
        [EnumMember(Value = "Invoice")]
        Invoice,
    }
}
