using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum PositionAccuracyEnum {
        [EnumMember(Value = "Zip9Code")]
        Zip9Code,
        [EnumMember(Value = "Zip7Code")]
        Zip7Code,
        [EnumMember(Value = "Zip5Code")]
        Zip5Code,
        [EnumMember(Value = "Street")]
        Street,
        [EnumMember(Value = "State")]
        State,
        [EnumMember(Value = "Property")]
        Property,
        [EnumMember(Value = "Intersection")]
        Intersection,
        [EnumMember(Value = "Exact")]
        Exact,
        [EnumMember(Value = "County")]
        County,
        [EnumMember(Value = "City")]
        City,
        [EnumMember(Value = "Block")]
        Block,
    }
}
