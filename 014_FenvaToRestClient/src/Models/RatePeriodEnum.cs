using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RatePeriodEnum {
        [EnumMember(Value = "Hour")]
        Hour,
        [EnumMember(Value = "Day")]
        Day,
        [EnumMember(Value = "Week")]
        Week,
        [EnumMember(Value = "Month")]
        Month,
        [EnumMember(Value = "Year")]
        Year,
        [EnumMember(Value = "Total")]
        Total,
        [EnumMember(Value = "RentalPeriod")]
        RentalPeriod,
        [EnumMember(Value = "Weekend")]
        Weekend,
        [EnumMember(Value = "Bundle")]
        Bundle,
        [EnumMember(Value = "Package")]
        Package,
        [EnumMember(Value = "ExtraHour")]
        ExtraHour,
        [EnumMember(Value = "ExtraDay")]
        ExtraDay,
        [EnumMember(Value = "ExtraWeek")]
        ExtraWeek,
        [EnumMember(Value = "ExtraMonth")]
        ExtraMonth,
        [EnumMember(Value = "Other")]
        Other,
    }
}
