using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PenaltyTypeEnum {
        [EnumMember(Value = "BeforeDeparture")]
        BeforeDeparture,
        [EnumMember(Value = "AfterDeparture")]
        AfterDeparture,
        [EnumMember(Value = "Anytime")]
        Anytime,
        [EnumMember(Value = "NoShow")]
        NoShow,
        [EnumMember(Value = "Minimum")]
        Minimum,
        [EnumMember(Value = "Maximum")]
        Maximum,
        [EnumMember(Value = "ExchangeRequired")]
        ExchangeRequired,
        [EnumMember(Value = "ExchangeNotRequired")]
        ExchangeNotRequired,
    }
}
