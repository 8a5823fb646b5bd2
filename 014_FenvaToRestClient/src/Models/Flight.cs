#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Flight extends FlightID, so the id, reference, identifier and "@type" fields are read and
    // written by the base class before the flight fields here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Flight : global::FenvaTo.RestClient.Models.FlightID, IParsable {
    #pragma warning restore CS1591
        /// <summary>Information about where and when a commercial air flight terminates.</summary>
        public global::FenvaTo.RestClient.Models.Arrival? Arrival { get; set; }
        /// <summary>Identifiers of the validating and operating air carrier.</summary>
        public string? Carrier { get; set; }
        /// <summary>Information about where and when a commercial air flight originates.</summary>
        public global::FenvaTo.RestClient.Models.Departure? Departure { get; set; }
        /// <summary>Distance.</summary>
        public int? Distance { get; set; }
        /// <summary>Duration of flight.</summary>
        public string? Duration { get; set; }
        /// <summary>Aircraft type or equipment used on the flight segment.</summary>
        public string? Equipment { get; set; }
        /// <summary>Connecting point on an air journey.</summary>
        public List<global::FenvaTo.RestClient.Models.IntermediateStop>? IntermediateStop { get; set; }
        /// <summary>Flight number.</summary>
        public string? Number { get; set; }
        /// <summary>Operating air carrier.</summary>
        public string? OperatingCarrier { get; set; }
        /// <summary>Operating air carrier name.</summary>
        public string? OperatingCarrierName { get; set; }
        /// <summary>Operating air carrier flight number.</summary>
        public string? OperatingCarrierNumber { get; set; }
        /// <summary>Number of stops for flight segment.</summary>
        public int? Stops { get; set; }
        /// <summary>Indicator that flight segment could require government approval.</summary>
        public bool? SubjectToGovernmentApprovalInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Flight"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.Flight CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node is rejected up front so the "@type" lookup below never dereferences
            // null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child gives null, which falls to the default arm and yields a
            // plain Flight rather than failing.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only "FlightDetail" maps to a subtype here; "Flight", "FlightID" or any unknown
            // value produce a plain Flight, so a new subtype needs an arm in this switch and in
            // FlightID's.
            return mappingValue switch {
                "FlightDetail" => new global::FenvaTo.RestClient.Models.FlightDetail(),
                _ => new global::FenvaTo.RestClient.Models.Flight(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base dictionary is copied first so the inherited keys stay mapped; a duplicate
            // key in this initializer would throw when the dictionary is built.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Arrival", n => { Arrival = n.GetObjectValue<global::FenvaTo.RestClient.Models.Arrival>(global::FenvaTo.RestClient.Models.Arrival.CreateFromDiscriminatorValue); } },
                {"carrier", n => { Carrier = n.GetStringValue(); } },
                {"Departure", n => { Departure = n.GetObjectValue<global::FenvaTo.RestClient.Models.Departure>(global::FenvaTo.RestClient.Models.Departure.CreateFromDiscriminatorValue); } },
                {"distance", n => { Distance = n.GetIntValue(); } },
                {"duration", n => { Duration = n.GetStringValue(); } },
                {"equipment", n => { Equipment = n.GetStringValue(); } },
                {"IntermediateStop", n => { IntermediateStop = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.IntermediateStop>(global::FenvaTo.RestClient.Models.IntermediateStop.CreateFromDiscriminatorValue)?.AsList(); } },
                {"number", n => { Number = n.GetStringValue(); } },
                {"operatingCarrier", n => { OperatingCarrier = n.GetStringValue(); } },
                {"operatingCarrierName", n => { OperatingCarrierName = n.GetStringValue(); } },
                {"operatingCarrierNumber", n => { OperatingCarrierNumber = n.GetStringValue(); } },
                {"stops", n => { Stops = n.GetIntValue(); } },
                {"subjectToGovernmentApprovalInd", n => { SubjectToGovernmentApprovalInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // The writer is checked before any field is written, so a null writer fails before
            // output is partly produced.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including "@type" and the additional data, are written before this
            // class's fields, so they lead the JSON object.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Arrival>("Arrival", Arrival);
            writer.WriteStringValue("carrier", Carrier);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Departure>("Departure", Departure);
            writer.WriteIntValue("distance", Distance);
            writer.WriteStringValue("duration", Duration);
            writer.WriteStringValue("equipment", Equipment);
            // The stops are written under the same "IntermediateStop" key they are read from, so a
            // round trip keeps the list.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.IntermediateStop>("IntermediateStop", IntermediateStop);
            writer.WriteStringValue("number", Number);
            writer.WriteStringValue("operatingCarrier", OperatingCarrier);
            writer.WriteStringValue("operatingCarrierName", OperatingCarrierName);
            writer.WriteStringValue("operatingCarrierNumber", OperatingCarrierNumber);
            writer.WriteIntValue("stops", Stops);
            writer.WriteBoolValue("subjectToGovernmentApprovalInd", SubjectToGovernmentApprovalInd);
        }
    }
}
#pragma warning restore CS0618
