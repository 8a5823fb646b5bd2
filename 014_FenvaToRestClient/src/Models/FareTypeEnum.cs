#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Specifies the type of fare. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FareTypeEnum 
    {
        /// <summary>
        /// A fare carries exactly one of these types; the filter list offers combinations of them.
        /// </summary>
        [EnumMember(Value = "PublicFare")]
        PublicFare,
        [EnumMember(Value = "AgencyPrivateFare")]
        AgencyPrivateFare,
        [EnumMember(Value = "AirlinePrivateFare")]
        AirlinePrivateFare,
        [EnumMember(Value = "NetFare")]
        NetFare,
        // the names below are used by callers in this tree
        IsManual = 4,
        All = 5,
        Public = 6,
        Undefined = 7,
        Sale = 8,
        PRIVATE = 9,
        Unspecified = 10,
        PrivateFare = 11,
        UniversalForBrandedFare = 12,
        PUBLIC = 13,
        PUBLISHED = 14,
        Garantee = 15,
        CorporateUnifares = 16,
        CorporatePrivateFares = 17,
        MustBeCurrentData = 18,
        Private = 19,
        Unknown = 20,
        Default = 21,
        Published = 22,
        Negotiated = 23,
        Buyup = 24,
        NotSpecified = 25,
        // the names below are used by callers in this tree
        GdsIndustry = 26,
        Net = 27,
    }
}
#pragma warning restore CS0618
