/*
 * Tells whether a brand feature is included, chargeable or not offered.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BrandInclusionEnum {
        [EnumMember(Value = "Included")]
        Included,
        [EnumMember(Value = "Chargeable")]
        Chargeable,
        /// <summary>
        /// Its wire string is "Not Offered" with a space, unlike the member name.
        /// </summary>
        [EnumMember(Value = "Not Offered")]
        NotOffered,
    }
    #pragma warning restore CS1591
}
