#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Identifies whether a value is for an Airport or a City.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum CityOrAirportEnum 
    {
        /// <summary>
        /// These wire strings contain spaces, so member names cannot match them; the attribute
        /// alone links each pair.
        /// </summary>
        [EnumMember(Value = "Airport Only")]
        AirportOnly,
        [EnumMember(Value = "City or Airport")]
        CityOrAirport,
        [EnumMember(Value = "City Only")]
        CityOnly,
        /// <summary>
        /// UseDefault leaves the choice to the service rather than fixing one of the three options
        /// above.
        /// </summary>
        [EnumMember(Value = "Use Default")]
        UseDefault,
    }
}
#pragma warning restore CS0618
