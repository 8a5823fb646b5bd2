/*
 * Chooses which fare types a search returns, from public or private fares only through all fares,
 * and each member serializes as its EnumMember string, identical to its name.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Indicates the exclusive fare type(s) to be returned.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum FaresFilterEnum 
    {
        [EnumMember(Value = "PublicFaresOnly")]
        PublicFaresOnly,
        [EnumMember(Value = "PrivateFaresOnly")]
        PrivateFaresOnly,
        [EnumMember(Value = "AgencyPrivateFaresOnly")]
        AgencyPrivateFaresOnly,
        [EnumMember(Value = "AirlinePrivateFaresOnly")]
        AirlinePrivateFaresOnly,
        /// <summary>
        /// PublicAndPrivateFares and AllFares are separate members, and the enum is not a flag set,
        /// so filters are not combined bitwise.
        /// </summary>
        [EnumMember(Value = "PublicAndPrivateFares")]
        PublicAndPrivateFares,
        [EnumMember(Value = "NetFaresOnly")]
        NetFaresOnly,
        [EnumMember(Value = "AllFares")]
        AllFares,
    }
}
#pragma warning restore CS0618
