/*
 * Lists 28 units of length, storage, area, weight, volume, power and others, numbered 0 to 27 in
 * declaration order and each bound to its EnumMember text. Miles (0) and Kilometers (1) match
 * UnitOfDistanceEnum in both text and number, so a cast between the two enums keeps those units,
 * while values from 2 up have no counterpart there.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum UnitOfMeasureEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Miles")]
        Miles,
        [EnumMember(Value = "Kilometers")]
        Kilometers,
        [EnumMember(Value = "Meters")]
        Meters,
        [EnumMember(Value = "Millimeters")]
        Millimeters,
        [EnumMember(Value = "Centimeters")]
        Centimeters,
        [EnumMember(Value = "Yards")]
        Yards,
        [EnumMember(Value = "Feet")]
        Feet,
        [EnumMember(Value = "Inches")]
        Inches,
        [EnumMember(Value = "Pixels")]
        Pixels,
        [EnumMember(Value = "Block")]
        Block,
        [EnumMember(Value = "Megabytes")]
        Megabytes,
        [EnumMember(Value = "Gigabytes")]
        Gigabytes,
        /// <summary>
        /// From SquareFeet (12) on, several EnumMember strings contain a space, such as "Square
        /// feet" or "Cubic meters", and mix plural and singular forms, so the serialized text
        /// differs from the identifier.
        /// </summary>
        [EnumMember(Value = "Square feet")]
        SquareFeet,
        [EnumMember(Value = "Square meters")]
        SquareMeters,
        [EnumMember(Value = "Pounds")]
        Pounds,
        [EnumMember(Value = "Kilograms")]
        Kilograms,
        [EnumMember(Value = "Square inch")]
        SquareInch,
        [EnumMember(Value = "Square yard")]
        SquareYard,
        [EnumMember(Value = "Acre")]
        Acre,
        [EnumMember(Value = "Square millimeter")]
        SquareMillimeter,
        [EnumMember(Value = "Square centimeter")]
        SquareCentimeter,
        [EnumMember(Value = "Hectare")]
        Hectare,
        [EnumMember(Value = "Ounce")]
        Ounce,
        [EnumMember(Value = "Gram")]
        Gram,
        [EnumMember(Value = "Gallons")]
        Gallons,
        [EnumMember(Value = "Liters")]
        Liters,
        [EnumMember(Value = "Kilowatts")]
        Kilowatts,
        [EnumMember(Value = "Cubic meters")]
        CubicMeters,
    }
    #pragma warning restore CS1591
}
