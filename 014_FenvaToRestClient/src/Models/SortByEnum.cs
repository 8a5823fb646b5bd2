/*
 * Has a single sort order, PriceLowToHigh (0), serialized as "Price-LowToHigh" with the hyphen an
 * identifier cannot contain.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SortByEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Price-LowToHigh")]
        PriceLowToHigh,
    }
    #pragma warning restore CS1591
}
