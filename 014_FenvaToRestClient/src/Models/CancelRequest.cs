#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Top-level cancellation request: cancelAllInd asks for everything, or the three nested parts
    // pick offers, unpriced segments and auxiliary segments.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelRequest : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The cancelAllInd property</summary>
        public bool? CancelAllInd { get; set; }
        /// <summary>The cancelAuxiliarySegments property</summary>
        public CancelAuxiliarySegments CancelAuxiliarySegments { get; set; }
        /// <summary>The cancelOffers property</summary>
        public CancelOffers CancelOffers { get; set; }
        /// <summary>The cancelUnpricedSegments property</summary>
        public CancelUnpricedSegments CancelUnpricedSegments { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.CancelRequest"/> and sets the default values.
        /// </summary>
        public CancelRequest() {
            // Only AdditionalData is preset; every other property stays null and is left out of
            // the output until set.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CancelRequest CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read because the request has no subtypes.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelRequest();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The nested parts are built through their own CreateFromDiscriminatorValue, so the
            // "objectType" inside each decides which subclass is created.
            return new Dictionary<string, Action<IParseNode>> {
                {"cancelAllInd", n => { CancelAllInd = n.GetBoolValue(); } },
                {"cancelAuxiliarySegments", n => { CancelAuxiliarySegments = n.GetObjectValue<global::FenvaTo.RestClient.Models.CancelAuxiliarySegments>(global::FenvaTo.RestClient.Models.CancelAuxiliarySegments.CreateFromDiscriminatorValue); } },
                {"cancelOffers", n => { CancelOffers = n.GetObjectValue<global::FenvaTo.RestClient.Models.CancelOffers>(global::FenvaTo.RestClient.Models.CancelOffers.CreateFromDiscriminatorValue); } },
                {"cancelUnpricedSegments", n => { CancelUnpricedSegments = n.GetObjectValue<global::FenvaTo.RestClient.Models.CancelUnpricedSegments>(global::FenvaTo.RestClient.Models.CancelUnpricedSegments.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null CancelAllInd is omitted rather than written as false.
            writer.WriteBoolValue("cancelAllInd", CancelAllInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CancelAuxiliarySegments>("cancelAuxiliarySegments", CancelAuxiliarySegments);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CancelOffers>("cancelOffers", CancelOffers);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CancelUnpricedSegments>("cancelUnpricedSegments", CancelUnpricedSegments);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
