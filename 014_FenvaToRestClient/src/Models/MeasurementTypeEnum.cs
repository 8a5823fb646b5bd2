using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public enum MeasurementTypeEnum {
        [EnumMember(Value = "Width")]
        Width,
        [EnumMember(Value = "Height")]
        Height,
        [EnumMember(Value = "Depth")]
        Depth,
        [EnumMember(Value = "Weight")]
        Weight,
        [EnumMember(Value = "OverallDimension")]
        OverallDimension,
    }
}
