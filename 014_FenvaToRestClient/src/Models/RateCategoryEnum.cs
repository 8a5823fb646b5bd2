using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum RateCategoryEnum {
        [EnumMember(Value = "All")]
        All,
        [EnumMember(Value = "Association")]
        Association,
        [EnumMember(Value = "Business")]
        Business,
        [EnumMember(Value = "BusinessStandard")]
        BusinessStandard,
        [EnumMember(Value = "Club")]
        Club,
        [EnumMember(Value = "Convention")]
        Convention,
        [EnumMember(Value = "Corporate")]
        Corporate,
        [EnumMember(Value = "Consortiums")]
        Consortiums,
        [EnumMember(Value = "Discount")]
        Discount,
        [EnumMember(Value = "Credential")]
        Credential,
        [EnumMember(Value = "Employee")]
        Employee,
        [EnumMember(Value = "FamilyPlan")]
        FamilyPlan,
        [EnumMember(Value = "FullInclusive")]
        FullInclusive,
        [EnumMember(Value = "Government")]
        Government,
        [EnumMember(Value = "Inclusive")]
        Inclusive,
        [EnumMember(Value = "Industry/TravelAgentRate")]
        IndustryTravelAgentRate,
        [EnumMember(Value = "Leisure")]
        Leisure,
        [EnumMember(Value = "Military")]
        Military,
        [EnumMember(Value = "Monthly")]
        Monthly,
        [EnumMember(Value = "Multi-DayPackage")]
        MultiDayPackage,
        [EnumMember(Value = "MultLevel/Negotiated/Secure")]
        MultLevelNegotiatedSecure,
        [EnumMember(Value = "Other")]
        Other,
        [EnumMember(Value = "Package")]
        Package,
        [EnumMember(Value = "PrePaid")]
        PrePaid,
        [EnumMember(Value = "Promotional")]
        Promotional,
        [EnumMember(Value = "RackGeneral")]
        RackGeneral,
        [EnumMember(Value = "SeniorCitizen")]
        SeniorCitizen,
        [EnumMember(Value = "Standard")]
        Standard,
        [EnumMember(Value = "Tour")]
        Tour,
        [EnumMember(Value = "VIP")]
        VIP,
        [EnumMember(Value = "Weekend")]
        Weekend,
        [EnumMember(Value = "Weekly")]
        Weekly,
    }
}
