using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum GuaranteeTypeEnum {
        [EnumMember(Value = "GuaranteeRequired")]
        GuaranteeRequired,
        [EnumMember(Value = "CC/DC/Voucher")]
        CCDCVoucher,
        [EnumMember(Value = "Profile")]
        Profile,
        [EnumMember(Value = "NoGuaranteesAccepted")]
        NoGuaranteesAccepted,
        [EnumMember(Value = "GuaranteesAccepted")]
        GuaranteesAccepted,
        [EnumMember(Value = "DepositRequired")]
        DepositRequired,
        [EnumMember(Value = "GuaranteesNotRequired")]
        GuaranteesNotRequired,
        [EnumMember(Value = "DepositNotRequired")]
        DepositNotRequired,
        [EnumMember(Value = "PrepayRequired")]
        PrepayRequired,
        [EnumMember(Value = "PrepayNotRequired")]
        PrepayNotRequired,
        [EnumMember(Value = "NoDepositsAccepted")]
        NoDepositsAccepted,
    }
}
