using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FlightSegment : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>List of references to Amenity List</summary>
        public List<string> AmenityRefs { get; set; }
        public bool? BoundFlightsInd { get; set; }
        /// <summary>Measurement model is used to present the value along with its unit of measurement.</summary>
        public Measurement CO2Actual { get; set; }
        /// <summary>Duration on the ground between the arrival of a flight and departure of a connection. Format: HH:MM</summary>
        public string ConnectionDuration { get; set; }
        /// <summary>Identifies the flight number, departure airport, departure datetime, arrival airport and arrival datetime of a specific operating flight.</summary>
        public FlightID Flight { get; set; }
        public string Id { get; set; }
        /// <summary>List of intermediate amenities.</summary>
        public List<IntermediateStopAmenities> IntermediateStopAmenities { get; set; }
        /// <summary>Operational Status of an Airline Carrier.</summary>
        public OperationalStatusENUM OperationalStatus { get; set; }
        /// <summary>Sequence indicates the order of the Origin Destination Combination element within the TripOriginDestination.</summary>
        public int? Sequence { get; set; }
        /// <summary>Discriminator value for the Universal Product Type</summary>
        public string Type { get; set; }
        /// <summary>List of references into the Universal Product Attributes list to describe qualities of the universal product.</summary>
        public List<string> UniversalProductAttributeRefs { get; set; }
        /// <summary>
        /// Instantiates a new FlightSegment and sets the default values.
        /// </summary>
        public FlightSegment() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FlightSegment CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FlightSegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"amenityRefs", n => { AmenityRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"boundFlightsInd", n => { BoundFlightsInd = n.GetBoolValue(); } },
                {"CO2Actual", n => { CO2Actual = n.GetObjectValue<Measurement>(Measurement.CreateFromDiscriminatorValue); } },
                {"connectionDuration", n => { ConnectionDuration = n.GetStringValue(); } },
                {"Flight", n => { Flight = n.GetObjectValue<FlightID>(FlightID.CreateFromDiscriminatorValue); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"IntermediateStopAmenities", n => { IntermediateStopAmenities = n.GetCollectionOfObjectValues<IntermediateStopAmenities>(FenvaTo.RestClient.Models.IntermediateStopAmenities.CreateFromDiscriminatorValue)?.AsList(); } },
                {"OperationalStatus", n => { OperationalStatus = n.GetObjectValue<OperationalStatusENUM>(OperationalStatusENUM.CreateFromDiscriminatorValue); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"universalProductAttributeRefs", n => { UniversalProductAttributeRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfPrimitiveValues<string>("amenityRefs", AmenityRefs);
            writer.WriteBoolValue("boundFlightsInd", BoundFlightsInd);
            writer.WriteObjectValue<Measurement>("CO2Actual", CO2Actual);
            writer.WriteStringValue("connectionDuration", ConnectionDuration);
            writer.WriteObjectValue<FlightID>("Flight", Flight);
            writer.WriteStringValue("id", Id);
            writer.WriteCollectionOfObjectValues<IntermediateStopAmenities>("IntermediateStopAmenities", IntermediateStopAmenities);
            writer.WriteObjectValue<OperationalStatusENUM>("OperationalStatus", OperationalStatus);
            writer.WriteIntValue("sequence", Sequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfPrimitiveValues<string>("universalProductAttributeRefs", UniversalProductAttributeRefs);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
