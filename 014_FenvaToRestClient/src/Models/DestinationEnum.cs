/*
 * Lists broad world regions a trip can be bound for. The EnumMember strings are full region labels
 * with spaces and slashes, so they differ from the C# names.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum DestinationEnum 
    {
        [EnumMember(Value = "United States of America")]
        UnitedStatesOfAmerica,
        /// <summary>
        /// The wire string keeps every space and slash as written while the C# name drops them, so
        /// matching goes by this exact text.
        /// </summary>
        [EnumMember(Value = "Mexico / Central America / Canal Zone/ Costa Rica")]
        MexicoCentralAmericaCanalZoneCostaRica,
        [EnumMember(Value = "Islands and Countries of the Caribbean")]
        IslandsAndCountriesOfTheCaribbean,
        [EnumMember(Value = "South America")]
        SouthAmerica,
        [EnumMember(Value = "Europe")]
        Europe,
        [EnumMember(Value = "Africa")]
        Africa,
        [EnumMember(Value = "Middle East / Western Asia")]
        MiddleEastWesternAsia,
        [EnumMember(Value = "Asia")]
        Asia,
        [EnumMember(Value = "Australia / New Zealand / Pacific Islands")]
        AustraliaNewZealandPacificIslands,
        [EnumMember(Value = "Canada and Greenland")]
        CanadaAndGreenland,
    }
}
#pragma warning restore CS0618
