using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    public class ReservationDisplaySequence : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The autoDeleteDateSequence property</summary>
        public int? AutoDeleteDateSequence { get; set; }
        /// <summary>The AuxiliaryDisplaySequence property</summary>
        public List<AuxiliaryDisplaySequence>? AuxiliaryDisplaySequence { get; set; }
        /// <summary>The DisplaySequence property</summary>
        public List<DisplaySequence>? DisplaySequence { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The UnpricedSegmentDisplaySequence property</summary>
        public List<UnpricedSegmentDisplaySequence>? UnpricedSegmentDisplaySequence { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="ReservationDisplaySequence"/> and sets the default values.
        /// </summary>
        public ReservationDisplaySequence() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationDisplaySequence"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static ReservationDisplaySequence CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ReservationDisplaySequence();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"autoDeleteDateSequence", n => { AutoDeleteDateSequence = n.GetIntValue(); } },
                {"AuxiliaryDisplaySequence", n => { AuxiliaryDisplaySequence = n.GetCollectionOfObjectValues<AuxiliaryDisplaySequence>(FenvaTo.RestClient.Models.AuxiliaryDisplaySequence.CreateFromDiscriminatorValue)?.AsList(); } },
                {"DisplaySequence", n => { DisplaySequence = n.GetCollectionOfObjectValues<DisplaySequence>(FenvaTo.RestClient.Models.DisplaySequence.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"UnpricedSegmentDisplaySequence", n => { UnpricedSegmentDisplaySequence = n.GetCollectionOfObjectValues<UnpricedSegmentDisplaySequence>(FenvaTo.RestClient.Models.UnpricedSegmentDisplaySequence.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteIntValue("autoDeleteDateSequence", AutoDeleteDateSequence);
            writer.WriteCollectionOfObjectValues<AuxiliaryDisplaySequence>("AuxiliaryDisplaySequence", AuxiliaryDisplaySequence);
            writer.WriteCollectionOfObjectValues<DisplaySequence>("DisplaySequence", DisplaySequence);
            writer.WriteStringValue("@type", Type);
            writer.WriteCollectionOfObjectValues<UnpricedSegmentDisplaySequence>("UnpricedSegmentDisplaySequence", UnpricedSegmentDisplaySequence);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
