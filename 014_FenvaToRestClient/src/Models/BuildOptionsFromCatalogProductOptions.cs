using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildOptionsFromCatalogProductOptions : global::FenvaTo.RestClient.Models.BuildOptions, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Universal API 35 is required to use this element set. Verify that you and the Host Provider are on the same API version prior to building a request. Describes the properties associated with requests that use catalog product offering IDs to build an air shopping request to the UAPI Air Shopping Service for completion of a previous, related shopping request.</summary>
        public global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest? BuildFromCatalogProductOfferingsRequest { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildOptionsFromCatalogProductOptions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildOptionsFromCatalogProductOptions CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Returns this type without reading "@type". The base factory is where the subtype is
            // chosen.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildOptionsFromCatalogProductOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base deserializers before adding this key, so base fields and "@type" are
            // still read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"BuildFromCatalogProductOfferingsRequest", n => { BuildFromCatalogProductOfferingsRequest = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>(global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes the base fields and AdditionalData first, so
            // "BuildFromCatalogProductOfferingsRequest" comes after any unknown keys.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromCatalogProductOfferingsRequest>("BuildFromCatalogProductOfferingsRequest", BuildFromCatalogProductOfferingsRequest);
        }
    }
}
