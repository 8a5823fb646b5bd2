/*
 * Picks a text format, PlainText (0) or HTML (1), with each EnumMember string matching the member
 * name.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum TextFormatEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "PlainText")]
        PlainText,
        [EnumMember(Value = "HTML")]
        HTML,
    }
    #pragma warning restore CS1591
}
