/*
 * Holds a document's action status as short letter codes. Each member's name equals its EnumMember
 * string, so serialization reads and writes the code unchanged.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Current status of the document based on the ActionCode</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DocumentHistoryListSummary_actionStatus 
    {
        [EnumMember(Value = "I")]
        I,
        [EnumMember(Value = "R")]
        R,
        /// <summary>
        /// RC and VE are separate members, not combinations of single-letter codes.
        /// </summary>
        [EnumMember(Value = "RC")]
        RC,
        [EnumMember(Value = "V")]
        V,
        [EnumMember(Value = "VE")]
        VE,
        [EnumMember(Value = "E")]
        E,
    }
}
#pragma warning restore CS0618
