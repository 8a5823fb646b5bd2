/*
 * Lists how a change fee is carried: EMD, MCO, Tax or Unknown.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum ChangeFeeMethodEnum {
        [EnumMember(Value = "EMD")]
        EMD,
        [EnumMember(Value = "MCO")]
        MCO,
        [EnumMember(Value = "Tax")]
        Tax,
        /// <summary>
        /// Unknown is 3, not 0, so EMD is the default.
        /// </summary>
        [EnumMember(Value = "Unknown")]
        Unknown,
    }
    #pragma warning restore CS1591
}
