using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum GeographicSpecificationTypeEnum {
        [EnumMember(Value = "Area")]
        Area,
        [EnumMember(Value = "City")]
        City,
        [EnumMember(Value = "Country")]
        Country,
        [EnumMember(Value = "State")]
        State,
        [EnumMember(Value = "Zone")]
        Zone,
    }
}
