#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Request body for cancelling an offer: the offer to build from, plus the travelers it applies
    /// to.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryCancelOffer : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Declared non-nullable but may still be null; it stays unset unless assigned or read.
        /// </summary>
        public BuildFromOffer BuildFromOffer { get; set; }
#nullable enable
        /// <summary>
        /// Null when absent from the JSON; an empty array gives an empty list.
        /// </summary>
        public List<TravelerIdentifierRef>? TravelerIdentifier { get; set; }
#nullable restore
#nullable enable
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OfferQueryCancelOffer"/> and sets the default values.
        /// </summary>
        public OfferQueryCancelOffer() {
            // Unknown JSON keys are collected here when reading and written back when serializing,
            // so it must not be null.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferQueryCancelOffer"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.OfferQueryCancelOffer CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This type is always built as itself; the node is only checked for null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferQueryCancelOffer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each lambda writes into this instance, so the returned map is tied to the object it
            // came from.
            return new Dictionary<string, Action<IParseNode>> {
                { "BuildFromOffer", n => { BuildFromOffer = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromOffer>(global::FenvaTo.RestClient.Models.BuildFromOffer.CreateFromDiscriminatorValue); } },
                { "TravelerIdentifier", n => { TravelerIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>(global::FenvaTo.RestClient.Models.TravelerIdentifierRef.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromOffer>("BuildFromOffer", BuildFromOffer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TravelerIdentifierRef>("TravelerIdentifier", TravelerIdentifier);
            // Sent under "@type", matching the key read in GetFieldDeserializers.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618, CS1591
