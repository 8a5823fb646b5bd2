using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum GeographicRestrictionTypeEnum {
        [EnumMember(Value = "Area")]
        Area,
        [EnumMember(Value = "Airport")]
        Airport,
        [EnumMember(Value = "City")]
        City,
        [EnumMember(Value = "Country")]
        Country,
        [EnumMember(Value = "StateProvince")]
        StateProvince,
        [EnumMember(Value = "Zone")]
        Zone,
    }
}
