#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> The content source. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ContentSourceEnum 
    {
        /// <summary>
        /// Wire values are upper-case abbreviations and must keep that case to match.
        /// </summary>
        [EnumMember(Value = "GDS")]
        GDS,
        [EnumMember(Value = "NDC")]
        NDC,
        [EnumMember(Value = "LCC")]
        LCC,
        [EnumMember(Value = "API")]
        API,
        // the names below are used by callers in this tree
        ProdGDS = 4,
        GdsCache = 5,
        Serviceprovider = 6,
    }
}
#pragma warning restore CS0618
