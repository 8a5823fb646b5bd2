#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryBuildFromUnpricedSegments : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>
        /// Null when the key is missing; the "?.AsList()" keeps a missing collection null instead
        /// of throwing.
        /// </summary>
        public List<BuildFromUnpricedSegments>? BuildFromUnpricedSegments { get; set; }
#nullable restore
#nullable enable
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OfferQueryBuildFromUnpricedSegments"/> and sets the default values.
        /// </summary>
        public OfferQueryBuildFromUnpricedSegments() {
            // Must be non-null because Serialize hands it to the writer without a check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferQueryBuildFromUnpricedSegments"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.OfferQueryBuildFromUnpricedSegments CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator lookup is done; a null node still throws before construction.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferQueryBuildFromUnpricedSegments();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The key strings here are the exact JSON names and must stay in step with those used
            // in Serialize.
            return new Dictionary<string, Action<IParseNode>> {
                { "BuildFromUnpricedSegments", n => { BuildFromUnpricedSegments = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments>(global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments>("BuildFromUnpricedSegments", BuildFromUnpricedSegments);
            writer.WriteStringValue("@type", Type);
            // Keys kept from a previous read are echoed back after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618, CS1591
