/*
 * Selects whether search results are shaped as Leg (0), Journey (1) or LegWithJourneyData (2),
 * each serialized as its EnumMember text.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum SearchRepresentationENUM
    #pragma warning disable CS1591
    {
        [EnumMember(Value = "Leg")]
        Leg,
        [EnumMember(Value = "Journey")]
        Journey,
        [EnumMember(Value = "LegWithJourneyData")]
        LegWithJourneyData,
    }
    #pragma warning restore CS1591
}
