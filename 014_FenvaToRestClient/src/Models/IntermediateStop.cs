using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Model for one intermediate stop of a booked air segment. Every field is a plain string, so
    // dates, times and durations are never parsed or checked here; they pass through as the
    // service sends them.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class IntermediateStop : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the arrivalDate property value. Arrival date of booked air segment.
        /// Format: YYYY-MM-DD
        /// </summary>
        public string? ArrivalDate { get; set; }
        /// <summary>Gets/Sets the arrivalFlightDuration property value. Gets the Arrival FlightDuration of all the specified Air Segment ActualExpectedSchedule level.</summary>
        public string? ArrivalFlightDuration { get; set; }
        /// <summary>Gets/Sets the arrivalTerminal property value. Terminal at arrival airport from which flight will depart.</summary>
        public string? ArrivalTerminal { get; set; }
        /// <summary>Gets/Sets the arrivalTime property value. Arrival time of booked air segment.
        /// Format: HH:MM – HH is 00-23; represents hour of day, MM is minutes
        /// Example: 22:10
        /// </summary>
        public string? ArrivalTime { get; set; }
        /// <summary>Gets/Sets the departureDate property value. Departure date of booked air segment.
        /// Format: YYYY-MM-DD
        /// </summary>
        public string? DepartureDate { get; set; }
        /// <summary>Gets/Sets the departureFlightDuration property value. Gets the Departure FlightDuration of all the specified Air Segment ActualExpectedSchedule level.</summary>
        public string? DepartureFlightDuration { get; set; }
        /// <summary>Gets/Sets the departurelTime property value. Departure time of booked air segment.
        /// Format: HH:MM – HH is 00-23; represents hour of day, MM is minutes
        /// Example: 22:10
        /// </summary>
        public string? DeparturelTime { get; set; }
        /// <summary>Gets/Sets the departureTerminal property value. Terminal at departure airport from which flight will depart.</summary>
        public string? DepartureTerminal { get; set; }
        /// <summary>Gets/Sets the duration property value. Ammount of time, as measured from time of departure until time of arrival. Units of time are represented in ISO 8601 Duration format where time is preceded with the 'T' designator.
        /// Pattern: 'PTnHnM' where 'nH' - n hours, 'nM' - n minutes
        /// Example: 'PT3H30M' for duration of 3 hours and 30 minutes.
        /// </summary>
        public string? Duration { get; set; }
        /// <summary>Gets/Sets the equipment property value. Aircraft type e.g. Boeing 737 used for selected  air segments.</summary>
        public string? Equipment { get; set; }
        /// <summary>Gets/Sets the value property value. Address of intermediate stop</summary>
        public string? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.IntermediateStop"/> and sets the default values.
        /// </summary>
        public IntermediateStop() {
            // Starts empty, never null, so that Serialize can always hand it to
            // WriteAdditionalData, and so unknown JSON fields have somewhere to be kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.IntermediateStop"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.IntermediateStop CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No subtypes exist, so the parse node is only checked for null and never read.
            return new global::FenvaTo.RestClient.Models.IntermediateStop();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // A fresh dictionary on every call. The JSON keys here must match the keys written in
            // Serialize, or a value read in will not be written back out.
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"arrivalDate", n => { ArrivalDate = n.GetStringValue(); } },
                {"arrivalFlightDuration", n => { ArrivalFlightDuration = n.GetStringValue(); } },
                {"arrivalTerminal", n => { ArrivalTerminal = n.GetStringValue(); } },
                {"arrivalTime", n => { ArrivalTime = n.GetStringValue(); } },
                {"departureDate", n => { DepartureDate = n.GetStringValue(); } },
                {"departureFlightDuration", n => { DepartureFlightDuration = n.GetStringValue(); } },
                {"departureTerminal", n => { DepartureTerminal = n.GetStringValue(); } },
                {"departurelTime", n => { DeparturelTime = n.GetStringValue(); } },
                {"duration", n => { Duration = n.GetStringValue(); } },
                {"equipment", n => { Equipment = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("arrivalDate", ArrivalDate);
            writer.WriteStringValue("arrivalFlightDuration", ArrivalFlightDuration);
            writer.WriteStringValue("arrivalTerminal", ArrivalTerminal);
            writer.WriteStringValue("arrivalTime", ArrivalTime);
            writer.WriteStringValue("departureDate", DepartureDate);
            writer.WriteStringValue("departureFlightDuration", DepartureFlightDuration);
            // The key "departurelTime" is spelled this way in the wire format, and the same
            // spelling is used when reading. Correcting it on only one side would make the field
            // vanish on a round trip.
            writer.WriteStringValue("departurelTime", DeparturelTime);
            writer.WriteStringValue("departureTerminal", DepartureTerminal);
            writer.WriteStringValue("duration", Duration);
            writer.WriteStringValue("equipment", Equipment);
            writer.WriteStringValue("value", Value);
            // Written last, so any unknown field kept from reading goes back out after the known
            // ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
