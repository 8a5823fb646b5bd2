using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Declaration order runs from PremiumFirst to Economy. Integer values follow that order, while
    /// the JSON carries the names.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CabinAirEnum {
        [EnumMember(Value = "PremiumFirst")]
        PremiumFirst,
        [EnumMember(Value = "First")]
        First,
        [EnumMember(Value = "Business")]
        Business,
        [EnumMember(Value = "PremiumEconomy")]
        PremiumEconomy,
        [EnumMember(Value = "Economy")]
        Economy,
    }
    #pragma warning restore CS1591
}
