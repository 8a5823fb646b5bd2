/*
 * Names the kinds of EMD issuance, and EnumMember maps each member to a spaced, hyphenated label
 * that differs from its C# name.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Indicates the type of EMD issuance. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum EMDFulfillmentTypeEnum 
    {
        /// <summary>
        /// On the wire this reads as the text in the attribute, not as EMDSStandalone.
        /// </summary>
        [EnumMember(Value = "EMD-S Standalone")]
        EMDSStandalone,
        [EnumMember(Value = "EMD-A Associated")]
        EMDAAssociated,
        [EnumMember(Value = "EMD-S Referenced")]
        EMDSReferenced,
        [EnumMember(Value = "Other")]
        Other,
    }
}
#pragma warning restore CS0618
