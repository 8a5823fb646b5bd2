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
    }
}
#pragma warning restore CS0618
