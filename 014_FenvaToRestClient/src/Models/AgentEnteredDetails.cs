using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Kiota model holding agent-entered modifier strings; fields the schema lacks go to
    // AdditionalData so they survive a read and write round trip.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AgentEnteredDetails : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The fareQuoteModifierString property</summary>
        public List<string> FareQuoteModifierString { get; set; }
        /// <summary>The ticketModifierString property</summary>
        public List<string> TicketModifierString { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AgentEnteredDetails"/> and sets the default values.
        /// </summary>
        public AgentEnteredDetails() {
            // Starting with an empty dictionary keeps AdditionalData non-null, so Serialize can
            // pass it on without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AgentEnteredDetails"/></returns>
        public static global::FenvaTo.RestClient.Models.AgentEnteredDetails CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read here, so a payload always yields this exact type.
            return new global::FenvaTo.RestClient.Models.AgentEnteredDetails();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // Keys must match the wire names exactly, including case; any other key lands in
            // AdditionalData instead.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"fareQuoteModifierString", n => { FareQuoteModifierString = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"ticketModifierString", n => { TicketModifierString = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // A null list is passed through as is; an empty list and a null list can reach the
            // writer differently.
            writer.WriteCollectionOfPrimitiveValues<string>("fareQuoteModifierString", FareQuoteModifierString);
            writer.WriteCollectionOfPrimitiveValues<string>("ticketModifierString", TicketModifierString);
            // Unknown fields are written last, after the known ones, so a key in AdditionalData
            // that repeats a known name would appear twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
