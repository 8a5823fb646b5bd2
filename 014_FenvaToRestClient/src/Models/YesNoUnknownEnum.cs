/*
 * A three-way answer of Yes (0), No (1) or Unknown (2); the default value is Yes, not Unknown,
 * since numbers follow declaration order.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum YesNoUnknownEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Yes")]
        Yes,
        [EnumMember(Value = "No")]
        No,
        [EnumMember(Value = "Unknown")]
        Unknown,
    }
    #pragma warning restore CS1591
}
