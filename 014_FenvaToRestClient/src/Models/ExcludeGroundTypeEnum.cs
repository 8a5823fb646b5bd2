/*
 * Names which ground transport to leave out, trains only or all of it, serialized through each
 * member's EnumMember string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ExcludeGroundTypeEnum 
    {
        [EnumMember(Value = "Train")]
        Train,
        [EnumMember(Value = "All")]
        All,
    }
}
#pragma warning restore CS0618
