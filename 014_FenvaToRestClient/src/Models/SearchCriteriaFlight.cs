using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Search criteria for one flight leg. The JSON names mix casings ("AdditionalFrom",
    /// "arrivalDate"), so the keys below are case-exact and must not be normalised.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class SearchCriteriaFlight : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The additional from property</summary>
        public List<global::FenvaTo.RestClient.Models.AdditionalFromTo> AdditionalFrom { get; set; }
        /// <summary>The additional to property</summary>
        public List<global::FenvaTo.RestClient.Models.AdditionalFromTo> AdditionalTo { get; set; }
        /// <summary>The arrivalDate property</summary>
        public Date? ArrivalDate { get; set; }
        /// <summary>The arrivalTime property</summary>
        public Time? ArrivalTime { get; set; }
        /// <summary>The ArrivalTimeRange property</summary>
        public global::FenvaTo.RestClient.Models.TimeRange ArrivalTimeRange { get; set; }
        /// <summary>The daysAfterDeparture property</summary>
        public int? DaysAfterDeparture { get; set; }
        /// <summary>The daysBeforeDeparture property</summary>
        public int? DaysBeforeDeparture { get; set; }
        /// <summary>The departureDate property</summary>
        public Date? DepartureDate { get; set; }
        /// <summary>The departureTime property</summary>
        public string DepartureTime { get; set; }
        /// <summary>The DepartureTimeRange property</summary>
        public global::FenvaTo.RestClient.Models.TimeRange DepartureTimeRange { get; set; }
        /// <summary>The From property</summary>
        public global::FenvaTo.RestClient.Models.FromTo From { get; set; }
        /// <summary>The legSequence property</summary>
        public int? LegSequence { get; set; }
        /// <summary>The To property</summary>
        public global::FenvaTo.RestClient.Models.FromTo To { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SearchCriteriaFlight"/> and sets the default values.
        /// </summary>
        public SearchCriteriaFlight() {
            // This starts empty so that unmapped JSON keys are kept for Serialize to write back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SearchCriteriaFlight"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.SearchCriteriaFlight CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is checked for null only. This class has no subtype dispatch.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.SearchCriteriaFlight();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each entry sets one property when its key appears in the input. Keys that are absent
            // leave the property at its current value, so reusing an instance can carry old values
            // forward.
            return new Dictionary<string, Action<IParseNode>> {
                {"AdditionalFrom", n => { AdditionalFrom = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalFromTo>(global::FenvaTo.RestClient.Models.AdditionalFromTo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"AdditionalTo", n => { AdditionalTo = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalFromTo>(global::FenvaTo.RestClient.Models.AdditionalFromTo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"arrivalDate", n => { ArrivalDate = n.GetDateValue(); } },
                {"arrivalTime", n => { ArrivalTime = n.GetTimeValue(); } },
                {"ArrivalTimeRange", n => { ArrivalTimeRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.TimeRange>(global::FenvaTo.RestClient.Models.TimeRange.CreateFromDiscriminatorValue); } },
                {"daysAfterDeparture", n => { DaysAfterDeparture = n.GetIntValue(); } },
                {"daysBeforeDeparture", n => { DaysBeforeDeparture = n.GetIntValue(); } },
                {"departureDate", n => { DepartureDate = n.GetDateValue(); } },
                {"departureTime", n => { DepartureTime = n.GetStringValue(); } },
                {"DepartureTimeRange", n => { DepartureTimeRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.TimeRange>(global::FenvaTo.RestClient.Models.TimeRange.CreateFromDiscriminatorValue); } },
                {"From", n => { From = n.GetObjectValue<global::FenvaTo.RestClient.Models.FromTo>(global::FenvaTo.RestClient.Models.FromTo.CreateFromDiscriminatorValue); } },
                {"legSequence", n => { LegSequence = n.GetIntValue(); } },
                {"To", n => { To = n.GetObjectValue<global::FenvaTo.RestClient.Models.FromTo>(global::FenvaTo.RestClient.Models.FromTo.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The null check comes first so that no field is written through a null writer.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalFromTo>("AdditionalFrom", AdditionalFrom);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.AdditionalFromTo>("AdditionalTo", AdditionalTo);
            // Date and Time are Kiota date and time-of-day types, not DateTime, so no time zone is
            // attached.
            writer.WriteDateValue("arrivalDate", ArrivalDate);
            writer.WriteTimeValue("arrivalTime", ArrivalTime);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TimeRange>("ArrivalTimeRange", ArrivalTimeRange);
            writer.WriteIntValue("daysAfterDeparture", DaysAfterDeparture);
            writer.WriteIntValue("daysBeforeDeparture", DaysBeforeDeparture);
            writer.WriteDateValue("departureDate", DepartureDate);
            // This is written as a string to match how "departureTime" is read, so a round trip
            // keeps the exact text.
            writer.WriteStringValue("departureTime", DepartureTime);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TimeRange>("DepartureTimeRange", DepartureTimeRange);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FromTo>("From", From);
            writer.WriteIntValue("legSequence", LegSequence);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.FromTo>("To", To);
            // AdditionalData is emitted last. Keys in it that repeat mapped names are not removed.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
