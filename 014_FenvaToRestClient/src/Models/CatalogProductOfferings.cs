using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Catalog of offerings returned from a shop; it extends CatalogProductOfferingsID, so the id,
    // Identifier and @type keys of the base are read and written alongside the two lists here.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class CatalogProductOfferings : global::FenvaTo.RestClient.Models.CatalogProductOfferingsID, IParsable 
    #pragma warning restore CS1591
    {
        public List<global::FenvaTo.RestClient.Models.CatalogProductOffering>? CatalogProductOffering { get; set; }
        /// <summary>Offerings with downsell or upsell offerings attached that offer a more costly and possibly different flight option plus additional benefits.</summary>
        public List<global::FenvaTo.RestClient.Models.UpsellOffering>? UpsellOffering { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogProductOfferings"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CatalogProductOfferings CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always builds this class without reading @type; subtype selection for this family
            // happens in CatalogProductOfferingsID.CreateFromDiscriminatorValue, which maps
            // "CatalogProductOfferings" here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CatalogProductOfferings();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map first, so the base keys stay readable; a key repeated here would
            // make the initializer throw on a duplicate key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"CatalogProductOffering", n => { CatalogProductOffering = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogProductOffering>(global::FenvaTo.RestClient.Models.CatalogProductOffering.CreateFromDiscriminatorValue)?.AsList(); } },
                {"UpsellOffering", n => { UpsellOffering = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UpsellOffering>(global::FenvaTo.RestClient.Models.UpsellOffering.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, so id, Identifier, @type and AdditionalData come
            // before the two lists in the output.
            base.Serialize(writer);
            // A null list is passed on as is; whether the writer then leaves out the key is up to
            // the writer.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CatalogProductOffering>("CatalogProductOffering", CatalogProductOffering);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.UpsellOffering>("UpsellOffering", UpsellOffering);
        }
    }
}
