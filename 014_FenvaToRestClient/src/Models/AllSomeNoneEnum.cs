/*
 * Three-way quantity marker, All, Some or None, serialized as those exact strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum AllSomeNoneEnum {
        [EnumMember(Value = "All")]
        All,
        [EnumMember(Value = "Some")]
        Some,
        /// <summary>
        /// None is 2, not 0; the default is All.
        /// </summary>
        [EnumMember(Value = "None")]
        None,
    }
    #pragma warning restore CS1591
}
