/*
 * Names the ways a change can be applied, each tied by EnumMember to the string sent and received
 * on the wire.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ChangeMethodEnum 
    {
        [EnumMember(Value = "Reissue")]
        Reissue,
        [EnumMember(Value = "Revalidation")]
        Revalidation,
        [EnumMember(Value = "Both")]
        Both,
    }
}
#pragma warning restore CS0618
