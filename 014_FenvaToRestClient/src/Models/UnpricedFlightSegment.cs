using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    // A flight segment without price data; it always reads as this one class, whatever its "@type"
    // value says.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class UnpricedFlightSegment : IAdditionalDataHolder, IParsable
    #pragma warning restore CS1591
    {
        /// <summary>References to one or more Amenities that apply to this FlightSegment.</summary>
        public List<string>? AmenityRefs { get; set; }
        /// <summary>Indicator that the flight is being booked as a bound flight. The default is false.</summary>
        public bool? BoundFlightInd { get; set; }
        /// <summary>Specifies if the cabin is preferred to be one of the following values, the default is Unspecified. When searching, this is the primary (qualifier) cabin.</summary>
        public CabinAirEnum? Cabin { get; set; }
        /// <summary>Specifies the class of service for this itinerary. Do not used for shopping. It is used for the Profile &amp; Pricing site.</summary>
        public string? ClassOfService { get; set; }
        /// <summary>Carbon dioxide (CO2) measurement.</summary>
        public Measurement? Co2Actual { get; set; }
        /// <summary>The elapsed time, HH:nn, between connecting segments.</summary>
        public string? ConnectionDuration { get; set; }
        /// <summary>Details about a flight.</summary>
        public FlightID? Flight { get; set; }
        /// <summary>Unspecified for abstract base type.</summary>
        public string? Id { get; set; }
        /// <summary>Collection of amenities at an intermediate stop on a Flight or Current Trip.</summary>
        public List<IntermediateStopAmenities>? IntermediateStopAmenities { get; set; }
        /// <summary>Contains the names of the operational enumeration customer codes.</summary>
        public OperationalStatusENUM? OperationalStatus { get; set; }
        /// <summary>Number of passenger specified for the air SearchCriteria</summary>
        public int? PassengerQuantity { get; set; }
#nullable enable
        /// <summary>The type of passive status for which the segment was created, such as GK, HD or HE.</summary>
        public string? PassiveSegmentStatus { get; set; }
#nullable restore
        /// <summary>The order in which the flight segment is sent back, in an increasing order.</summary>
        public int? Sequence { get; set; }
        /// <summary>Unspecified for abstract base type.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// List of References to Universal Product Attribute Ref
        /// </summary>
        public List<string>? UniversalProductAttributeRefs { get; set; }
        /// <summary>
        /// Instantiates a new unpricedFlightSegment and sets the default values.
        /// </summary>
        public UnpricedFlightSegment()
        {
            // Starting with an empty dictionary lets unknown JSON properties be stored from the
            // first read without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="UnpricedFlightSegment"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static UnpricedFlightSegment CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No tag is checked here; the "@type" value is only kept in Type as plain text and has
            // no effect on the class.
            return new UnpricedFlightSegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The JSON key casing is mixed, with "Co2Actual", "Flight",
            // "IntermediateStopAmenities" and "OperationalStatus" capitalised and the rest
            // camelCase; the keys must match the wire names exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "amenityRefs", n => { AmenityRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "boundFlightInd", n => { BoundFlightInd = n.GetBoolValue(); } },
                { "cabin", n => { Cabin = n.GetEnumValue<CabinAirEnum>(); } },
                { "classOfService", n => { ClassOfService = n.GetStringValue(); } },
                { "Co2Actual", n => { Co2Actual = n.GetObjectValue<Measurement>(Measurement.CreateFromDiscriminatorValue); } },
                { "connectionDuration", n => { ConnectionDuration = n.GetStringValue(); } },
                { "Flight", n => { Flight = n.GetObjectValue<FlightID>(FlightID.CreateFromDiscriminatorValue); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "IntermediateStopAmenities", n => { IntermediateStopAmenities = n.GetCollectionOfObjectValues<IntermediateStopAmenities>(global::FenvaTo.RestClient.Models.IntermediateStopAmenities.CreateFromDiscriminatorValue)?.AsList(); } },
                { "OperationalStatus", n => { OperationalStatus = n.GetObjectValue<OperationalStatusENUM>(OperationalStatusENUM.CreateFromDiscriminatorValue); } },
                { "passengerQuantity", n => { PassengerQuantity = n.GetIntValue(); } },
                { "passiveSegmentStatus", n => { PassiveSegmentStatus = n.GetStringValue(); } },
                { "sequence", n => { Sequence = n.GetIntValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "universalProductAttributeRefs", n => { UniversalProductAttributeRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
#nullable restore
#pragma warning disable CS1591
        /// <summary>
        /// Holds JSON properties that match no known field so they are written back out by
        /// Serialize.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#pragma warning restore CS1591
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));

            // Keys are written with the same mixed casing used for reading, so a read followed by
            // a write keeps the names.
            writer.WriteCollectionOfPrimitiveValues<string>("amenityRefs", AmenityRefs);
            writer.WriteBoolValue("boundFlightInd", BoundFlightInd);
            writer.WriteEnumValue<CabinAirEnum>("cabin", Cabin);
            writer.WriteStringValue("classOfService", ClassOfService);
            writer.WriteObjectValue<Measurement>("Co2Actual", Co2Actual);
            writer.WriteStringValue("connectionDuration", ConnectionDuration);
            writer.WriteObjectValue<FlightID>("Flight", Flight);
            writer.WriteStringValue("id", Id);
            writer.WriteCollectionOfObjectValues<IntermediateStopAmenities>("IntermediateStopAmenities", IntermediateStopAmenities);
            // Written as an object, matching the way it is read.
            writer.WriteObjectValue<OperationalStatusENUM>("OperationalStatus", OperationalStatus);
            writer.WriteIntValue("passengerQuantity", PassengerQuantity);
            writer.WriteStringValue("passiveSegmentStatus", PassiveSegmentStatus);
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfPrimitiveValues<string>("universalProductAttributeRefs", UniversalProductAttributeRefs);
            // Extra properties go last, after every known field.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
