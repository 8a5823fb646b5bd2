using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OrganizationCodeTypeEnum {
        [EnumMember(Value = "Account")]
        Account,
        [EnumMember(Value = "OrganizationLoyaltyProgram")]
        OrganizationLoyaltyProgram,
        [EnumMember(Value = "Tour")]
        Tour,
        [EnumMember(Value = "TicketDesignator")]
        TicketDesignator,
    }
}
