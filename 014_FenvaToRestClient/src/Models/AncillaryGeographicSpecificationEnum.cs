/*
 * Gives the span an ancillary covers, Sector, Portion or Journey, sent as those strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum AncillaryGeographicSpecificationEnum {
        /// <summary>
        /// Sector is 0 and so the default value.
        /// </summary>
        [EnumMember(Value = "Sector")]
        Sector,
        [EnumMember(Value = "Portion")]
        Portion,
        [EnumMember(Value = "Journey")]
        Journey,
    }
    #pragma warning restore CS1591
}
