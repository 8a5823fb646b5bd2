/*
 * Chooses between keeping to one brand and returning all brands.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BrandOptionsEnum {
        /// <summary>
        /// Wire strings are camelCase while member names are PascalCase.
        /// </summary>
        [EnumMember(Value = "keepToBrand")]
        KeepToBrand,
        [EnumMember(Value = "returnAllBrands")]
        ReturnAllBrands,
    }
    #pragma warning restore CS1591
}
