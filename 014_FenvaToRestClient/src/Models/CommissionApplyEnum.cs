#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Defines commission calculation mask information for a commission application. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum CommissionApplyEnum 
    {
        /// <summary>
        /// Only these two wire strings are recognised; any other text has no member here.
        /// </summary>
        [EnumMember(Value = "Base")]
        Base,
        [EnumMember(Value = "Fee")]
        Fee,
    }
}
#pragma warning restore CS0618
