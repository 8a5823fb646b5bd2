/*
 * Names the level something applies at, from PassengerSegment through Other, using the six
 * EnumMember strings on the wire.
 */
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public enum ApplicableLevelEnum {
        [EnumMember(Value = "PassengerSegment")]
        PassengerSegment,
        [EnumMember(Value = "Segment")]
        Segment,
        [EnumMember(Value = "Itinerary")]
        Itinerary,
        [EnumMember(Value = "Passengers")]
        Passengers,
        /// <summary>
        /// PassengerOD keeps its capital OD in the serialized string as well.
        /// </summary>
        [EnumMember(Value = "PassengerOD")]
        PassengerOD,
        [EnumMember(Value = "Other")]
        Other,
    }
    #pragma warning restore CS1591
}
