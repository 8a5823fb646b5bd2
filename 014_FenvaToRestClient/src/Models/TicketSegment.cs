using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TicketSegment type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketSegment : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the Arrival property value. Arrival of an air or rail book.</summary>
        public Arrival? Arrival { get; set; }
        /// <summary>Gets or sets the Carrier property value. Airline carrier code associate with the flight.</summary>
        public string? Carrier { get; set; }
        /// <summary>Gets or sets the ClassOfService property value. Air class of service purchased.</summary>
        public string? ClassOfService { get; set; }
        /// <summary>Gets or sets the connectionInd property value. Flag indicating if this is a connecting flight.</summary>
        public bool? ConnectionInd { get; set; }
        /// <summary>Gets or sets the Departure property value. Departure of a rail or air booking.</summary>
        public Departure? Departure { get; set; }
        /// <summary>Gets or sets the FareBasisCode property value. The FareBasisCode property</summary>
        public string? FareBasisCode { get; set; }
        /// <summary>Gets or sets the FlightStatusCode property value. Status of the flight.</summary>
        public string? FlightStatusCode { get; set; }
        /// <summary>Gets or sets the Number property value. Other number (PNR order number).</summary>
        public string? Number { get; set; }
        /// <summary>Gets or sets the sequence property value. Sequence number of the segment. Used for the ground or rail segments.</summary>
        public int? Sequence { get; set; }
        /// <summary>Gets or sets the Status property value. Status of the air or rail booking.</summary>
        public TicketStatusEnum? Status { get; set; }
        /// <summary>Gets or sets the TicketBaggage property value. Complementary baggage allowance for the air booking. Each segment of the air booking can contain its own TicketBaggage object.</summary>
        public TicketBaggage? TicketBaggage { get; set; }
        /// <summary>Gets or sets the Type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>Gets or sets the ValidDateRange property value. Valid date range of the rail booking.</summary>
        public DateRange? ValidDateRange { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketSegment"/> and sets the default values.
        /// </summary>
        public TicketSegment()
        {
            // AdditionalData must exist before deserialization, which stores unrecognised
            // properties in it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketSegment"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketSegment CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only TicketSegment is ever created here; no subtype is chosen from "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketSegment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "connectionInd" and "sequence" are lowercase keys while the other property keys
            // start uppercase; the case must match the payload exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Arrival", n => { Arrival = n.GetObjectValue<global::FenvaTo.RestClient.Models.Arrival>(global::FenvaTo.RestClient.Models.Arrival.CreateFromDiscriminatorValue); } },
                {"Carrier", n => { Carrier = n.GetStringValue(); } },
                {"ClassOfService", n => { ClassOfService = n.GetStringValue(); } },
                {"connectionInd", n => { ConnectionInd = n.GetBoolValue(); } },
                {"Departure", n => { Departure = n.GetObjectValue<global::FenvaTo.RestClient.Models.Departure>(global::FenvaTo.RestClient.Models.Departure.CreateFromDiscriminatorValue); } },
                {"FareBasisCode", n => { FareBasisCode = n.GetStringValue(); } },
                {"FlightStatusCode", n => { FlightStatusCode = n.GetStringValue(); } },
                {"Number", n => { Number = n.GetStringValue(); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
                {"Status", n => { Status = n.GetEnumValue<TicketStatusEnum>(); } },
                {"TicketBaggage", n => { TicketBaggage = n.GetObjectValue<global::FenvaTo.RestClient.Models.TicketBaggage>(global::FenvaTo.RestClient.Models.TicketBaggage.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"ValidDateRange", n => { ValidDateRange = n.GetObjectValue<global::FenvaTo.RestClient.Models.DateRange>(global::FenvaTo.RestClient.Models.DateRange.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Arrival>("Arrival", Arrival);
            writer.WriteStringValue("Carrier", Carrier);
            writer.WriteStringValue("ClassOfService", ClassOfService);
            writer.WriteBoolValue("connectionInd", ConnectionInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Departure>("Departure", Departure);
            writer.WriteStringValue("FareBasisCode", FareBasisCode);
            writer.WriteStringValue("FlightStatusCode", FlightStatusCode);
            writer.WriteStringValue("Number", Number);
            writer.WriteIntValue("sequence", Sequence);
            // Status is written through the enum's serialized name rather than its numeric value.
            writer.WriteEnumValue<TicketStatusEnum>("Status", Status);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TicketBaggage>("TicketBaggage", TicketBaggage);
            writer.WriteStringValue("@type", Type);
            // ValidDateRange is written after "@type", the same order in which properties are
            // listed for reading.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DateRange>("ValidDateRange", ValidDateRange);
            // Additional data is written last so round-tripped unknown properties follow the known
            // ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
