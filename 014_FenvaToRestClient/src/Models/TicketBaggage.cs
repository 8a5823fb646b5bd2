using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Baggage allowance for a ticket. It is sold either by piece, counted in Quantity, or by
    /// weight, volume or size, given in Measurement.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketBaggage : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>A measurement of weight or volume.</summary>
        public List<global::FenvaTo.RestClient.Models.Measurement>? Measurement { get; set; }
        /// <summary>Quantity of baggage</summary>
        public int? Quantity { get; set; }
        /// <summary>Sold by piece indicator. True if sold by piece and the count is specified in the Quantity field. If &apos;false&apos;, the baggage is sold by size, weight or volume and the quantity field may be null.</summary>
        public bool? SoldByPieceInd { get; set; }
        /// <summary>Sold by weight indicator. True if baggage is sold by weight.</summary>
        public bool? SoldByWeightInd { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketBaggage"/> and sets the default values.
        /// </summary>
        public TicketBaggage() {
            // AdditionalData is never null after construction, so Serialize can always pass it to
            // WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketBaggage"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketBaggage CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // This type has no subclasses, so the "@type" discriminator is not consulted here. It
            // is only stored into Type when the fields are read.
            return new global::FenvaTo.RestClient.Models.TicketBaggage();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys not listed here are not dropped. They are collected into AdditionalData and
            // written back out by Serialize.
            return new Dictionary<string, Action<IParseNode>> {
                {"Measurement", n => { Measurement = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>(global::FenvaTo.RestClient.Models.Measurement.CreateFromDiscriminatorValue)?.AsList(); } },
                {"quantity", n => { Quantity = n.GetIntValue(); } },
                {"soldByPieceInd", n => { SoldByPieceInd = n.GetBoolValue(); } },
                {"soldByWeightInd", n => { SoldByWeightInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>("Measurement", Measurement);
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteBoolValue("soldByPieceInd", SoldByPieceInd);
            writer.WriteBoolValue("soldByWeightInd", SoldByWeightInd);
            // Type is written out only if it is set. A new instance leaves it null, so it carries
            // no "@type" unless the caller sets one.
            writer.WriteStringValue("@type", Type);
            // Additional data is written last, after the known fields. A key in it that matches a
            // known key, such as "quantity", would be written a second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
