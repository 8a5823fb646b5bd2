using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    // Ticket document. It adds control number, FlightPass credits and the historic flag to the
    // fields of Document.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class DocumentTicket : global::FenvaTo.RestClient.Models.Document, IParsable
#pragma warning restore CS1591
    {
        /// <summary>Air flight control number, not from a central registry</summary>
        public string? ControlNumber { get; set; }
        /// <summary>TravelPort Specific. Only Applicable for FlightPass.</summary>
        public int? FlightPassCredits { get; set; }
        /// <summary>Document was HISTORIC at the supplier.</summary>
        public bool? HistoricInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentTicket"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.DocumentTicket CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null node is rejected even though it is never read. This method always returns a
            // DocumentTicket.
            if(parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentTicket();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The dictionary is seeded with the Document deserializers, then this type's keys are
            // added. The collection initializer uses Add, so a key that Document already defines
            // would throw ArgumentException here. The keys are case-sensitive: "ControlNumber" and
            // "FlightPassCredits" are PascalCase, while "historicInd" is camelCase.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"ControlNumber", n => { ControlNumber = n.GetStringValue(); } },
                {"FlightPassCredits", n => { FlightPassCredits = n.GetIntValue(); } },
                {"historicInd", n => { HistoricInd = n.GetBoolValue(); } },
            };;
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null)
                throw new ArgumentNullException(nameof(writer));
            // The base fields are written first. This type's keys follow them, so their order in
            // the output comes after the Document keys.
            base.Serialize(writer);
            writer.WriteStringValue("ControlNumber", ControlNumber);
            writer.WriteIntValue("FlightPassCredits", FlightPassCredits);
            writer.WriteBoolValue("historicInd", HistoricInd);
        }
    }
}
