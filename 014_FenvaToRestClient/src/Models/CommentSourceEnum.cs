/*
 * Names who supplied a comment, the agency, the supplier or the traveler, with each member mapped
 * by EnumMember to its serialized string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Source of the comment. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum CommentSourceEnum 
    {
        [EnumMember(Value = "Agency")]
        Agency,
        [EnumMember(Value = "Supplier")]
        Supplier,
        [EnumMember(Value = "Traveler")]
        Traveler,
    }
}
#pragma warning restore CS0618
