/*
 * Names geographic levels listed from World down to Airport, and EnumMember maps each to its
 * serialized label, some of which contain spaces.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary> Identifies the level of geographic location. </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum GeoPoliticalAreaLevelEnum 
    {
        /// <summary>
        /// Integer values follow declaration order, from World at 0 through Airport at 7.
        /// </summary>
        [EnumMember(Value = "World")]
        World,
        /// <summary>
        /// The wire string has a space, Global Area, while the member name does not.
        /// </summary>
        [EnumMember(Value = "Global Area")]
        GlobalArea,
        [EnumMember(Value = "Continent Group")]
        ContinentGroup,
        [EnumMember(Value = "Continent")]
        Continent,
        [EnumMember(Value = "Country")]
        Country,
        [EnumMember(Value = "StateProvince")]
        StateProvince,
        [EnumMember(Value = "City")]
        City,
        [EnumMember(Value = "Airport")]
        Airport,
    }
}
#pragma warning restore CS0618
