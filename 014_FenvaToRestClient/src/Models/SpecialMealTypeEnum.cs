/*
 * Lists 21 special meal types numbered 0 to 20 in declaration order; each member's EnumMember
 * string is the exact text it maps to in serialized form, and every string matches its member
 * name.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SpecialMealTypeEnum
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Baby")]
        Baby,
        [EnumMember(Value = "Bland")]
        Bland,
        [EnumMember(Value = "Child")]
        Child,
        [EnumMember(Value = "Diabetic")]
        Diabetic,
        [EnumMember(Value = "FruitPlatter")]
        FruitPlatter,
        [EnumMember(Value = "GlutenIntolerant")]
        GlutenIntolerant,
        [EnumMember(Value = "Hindu")]
        Hindu,
        [EnumMember(Value = "Jain")]
        Jain,
        [EnumMember(Value = "Kosher")]
        Kosher,
        [EnumMember(Value = "LowCalorie")]
        LowCalorie,
        [EnumMember(Value = "LowFat")]
        LowFat,
        [EnumMember(Value = "LowSalt")]
        LowSalt,
        [EnumMember(Value = "Muslim")]
        Muslim,
        [EnumMember(Value = "NonLactose")]
        NonLactose,
        /// <summary>
        /// None sits at 14 because values follow declaration order, so it is not the zero value:
        /// default(SpecialMealTypeEnum), as held by an unassigned field, is Baby (0), and adding a
        /// member above None would shift its number.
        /// </summary>
        [EnumMember(Value = "None")]
        None,
        [EnumMember(Value = "Seafood")]
        Seafood,
        [EnumMember(Value = "Vegan")]
        Vegan,
        [EnumMember(Value = "VegetarianHindu")]
        VegetarianHindu,
        [EnumMember(Value = "VegetarianLactoOvo")]
        VegetarianLactoOvo,
        [EnumMember(Value = "VegetarianOriental")]
        VegetarianOriental,
        [EnumMember(Value = "VegetarianRaw")]
        VegetarianRaw,
    }
    #pragma warning restore CS1591
}
