/*
 * Picks cancelling all unpriced segments or only selected ones, written as the EnumMember strings.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum CancelUnpricedSegmentsObjectTypeENUM {
        /// <summary>
        /// CancelAllUnpricedSegments is 0, so it is the default.
        /// </summary>
        [EnumMember(Value = "CancelAllUnpricedSegments")]
        CancelAllUnpricedSegments,
        [EnumMember(Value = "CancelSelectedUnpricedSegments")]
        CancelSelectedUnpricedSegments,
    }
    #pragma warning restore CS1591
}
