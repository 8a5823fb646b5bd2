/*
 * Names the flight-confirmation rules an air itinerary can be held to, and each member's
 * EnumMember value repeats its C# name as the serialized string.
 */
#pragma warning disable CS0618
using System.Runtime.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Defines the confirmed status type for air itineraries for a rule.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public enum ConfirmedStatusEnum_Base 
    {
        /// <summary>
        /// Members carry no explicit numbers, so their integer values follow declaration order, 0
        /// through 3.
        /// </summary>
        [EnumMember(Value = "AllFlightsMustBeConfirmed")]
        AllFlightsMustBeConfirmed,
        [EnumMember(Value = "OpenReturnsNotPermitted")]
        OpenReturnsNotPermitted,
        [EnumMember(Value = "FirstFlightMustBeConfirmed")]
        FirstFlightMustBeConfirmed,
        [EnumMember(Value = "OpenReturnsArePermitted")]
        OpenReturnsArePermitted,
    }
}
#pragma warning restore CS0618
