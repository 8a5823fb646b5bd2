/*
 * Offers two distance units, Miles (0) and Kilometers (1), serialized as their EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum UnitOfDistanceEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Miles")]
        Miles,
        [EnumMember(Value = "Kilometers")]
        Kilometers,
    }
    #pragma warning restore CS1591
}
