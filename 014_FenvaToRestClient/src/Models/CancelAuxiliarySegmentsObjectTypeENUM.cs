/*
 * Selects cancelling every auxiliary segment or only selected ones, sent as the full EnumMember
 * strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CancelAuxiliarySegmentsObjectTypeENUM {
        /// <summary>
        /// The cancel-all choice is 0 and the default.
        /// </summary>
        [EnumMember(Value = "CancelAllAuxiliarySegments")]
        CancelAllAuxiliarySegments,
        [EnumMember(Value = "CancelSelectedAuxiliarySegments")]
        CancelSelectedAuxiliarySegments,
    }
    #pragma warning restore CS1591
}
