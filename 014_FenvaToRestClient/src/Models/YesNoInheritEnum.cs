/*
 * A three-way setting of Yes (0), No (1) or Inherit (2); the zero value is Yes, so an unassigned
 * field reads as Yes.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum YesNoInheritEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Yes")]
        Yes,
        [EnumMember(Value = "No")]
        No,
        [EnumMember(Value = "Inherit")]
        Inherit,
    }
    #pragma warning restore CS1591
}
