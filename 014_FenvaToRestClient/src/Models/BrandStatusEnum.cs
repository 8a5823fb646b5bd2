/*
 * Two brand statuses, NotOffered and SoldOut, serialized as those strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum BrandStatusEnum {
        /// <summary>
        /// Here NotOffered has no space in its string.
        /// </summary>
        [EnumMember(Value = "NotOffered")]
        NotOffered,
        [EnumMember(Value = "SoldOut")]
        SoldOut,
    }
    #pragma warning restore CS1591
}
