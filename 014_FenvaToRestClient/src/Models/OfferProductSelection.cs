using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Selection of products within one offer, identified by offerID, with its segment sequences
    /// and two indicator flags.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferProductSelection : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The offerID property</summary>
        public OfferIdentifier? OfferID { get; set; }
        /// <summary>The productSegmentSequenceArray property</summary>
        public List<ProductSegmentSequence>? ProductSegmentSequenceArray { get; set; }
        /// <summary>The retainSegmentsInd property</summary>
        public bool? RetainSegmentsInd { get; set; }
        /// <summary>The sendPassiveNotificationInd property</summary>
        public bool? SendPassiveNotificationInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="OfferProductSelection"/> and sets the default values.
        /// </summary>
        public OfferProductSelection() {
            // Starts empty so that parsing can store unknown keys without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferProductSelection"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static OfferProductSelection CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferProductSelection();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"offerID", n => { OfferID = n.GetObjectValue<OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                {"productSegmentSequenceArray", n => { ProductSegmentSequenceArray = n.GetCollectionOfObjectValues<ProductSegmentSequence>(global::FenvaTo.RestClient.Models.ProductSegmentSequence.CreateFromDiscriminatorValue)?.AsList(); } },
                {"retainSegmentsInd", n => { RetainSegmentsInd = n.GetBoolValue(); } },
                {"sendPassiveNotificationInd", n => { SendPassiveNotificationInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Lower camel case keys here must stay the same as those read in
            // GetFieldDeserializers, or a round trip loses data.
            writer.WriteObjectValue<OfferIdentifier>("offerID", OfferID);
            writer.WriteCollectionOfObjectValues<ProductSegmentSequence>("productSegmentSequenceArray", ProductSegmentSequenceArray);
            writer.WriteBoolValue("retainSegmentsInd", RetainSegmentsInd);
            writer.WriteBoolValue("sendPassiveNotificationInd", SendPassiveNotificationInd);
            // Additional data is written last, after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
