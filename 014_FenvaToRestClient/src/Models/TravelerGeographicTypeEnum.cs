/*
 * Names a geographic level, Country (0), StateProvince (1) or City (2), each with EnumMember text
 * matching its name.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum TravelerGeographicTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Country")]
        Country,
        [EnumMember(Value = "StateProvince")]
        StateProvince,
        [EnumMember(Value = "City")]
        City,
    }
    #pragma warning restore CS1591
}
