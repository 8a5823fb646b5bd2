using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OfferStatusEnum {
        [EnumMember(Value = "Confirmed")]
        Confirmed,
        [EnumMember(Value = "Cancelled")]
        Cancelled,
        [EnumMember(Value = "Pending")]
        Pending,
        [EnumMember(Value = "Modifed")]
        Modifed,
        [EnumMember(Value = "Rejected")]
        Rejected,
        [EnumMember(Value = "Waitlisted")]
        Waitlisted,
    }
}
