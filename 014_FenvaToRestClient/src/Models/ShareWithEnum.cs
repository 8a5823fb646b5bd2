/*
 * Names who something is shared with, Supplier (0), Agency (1) or Traveler (2), each mapped to
 * identical EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ShareWithEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Supplier")]
        Supplier,
        [EnumMember(Value = "Agency")]
        Agency,
        [EnumMember(Value = "Traveler")]
        Traveler,
    }
    #pragma warning restore CS1591
}
