using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum OrganizationTypeEnum {
        [EnumMember(Value = "TravelAgency")]
        TravelAgency,
        [EnumMember(Value = "AgencyBranch")]
        AgencyBranch,
        [EnumMember(Value = "LoyaltyProgram")]
        LoyaltyProgram,
        [EnumMember(Value = "IdDocumentIssuer")]
        IdDocumentIssuer,
        [EnumMember(Value = "TravelSupplier")]
        TravelSupplier,
        [EnumMember(Value = "IxteLixovider")]
        IxteLixovider,
        [EnumMember(Value = "Regulatory")]
        Regulatory,
    }
}
