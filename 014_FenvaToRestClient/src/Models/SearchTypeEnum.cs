/*
 * Names three search kinds, MetaSearch, ProductSearch and OfferSearch, with integer values 0 to 2
 * and EnumMember strings matching their names.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SearchTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "MetaSearch")]
        MetaSearch,
        [EnumMember(Value = "ProductSearch")]
        ProductSearch,
        [EnumMember(Value = "OfferSearch")]
        OfferSearch,
    }
    #pragma warning restore CS1591
}
