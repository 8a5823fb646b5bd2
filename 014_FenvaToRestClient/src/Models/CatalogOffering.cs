using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogOffering : global::FenvaTo.RestClient.Models.CatalogOfferingID, IParsable 
    {
        /// <summary>The Price property</summary>
        public global::FenvaTo.RestClient.Models.PriceDetail Price { get; set; }
        /// <summary>The ProductOptions property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductOptions> ProductOptions { get; set; }
        /// <summary>The TermsAndConditions property</summary>
        public global::FenvaTo.RestClient.Models.TermsAndConditions TermsAndConditions { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogOffering"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CatalogOffering CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node is rejected before @type is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // If @type is missing, mappingValue is null and the switch falls to the default case,
            // so the object is parsed as a plain CatalogOffering.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only "CatalogOfferingModify" selects a subclass. The match is exact and
            // case-sensitive, and any other value builds a CatalogOffering.
            return mappingValue switch
            {
                "CatalogOfferingModify" => new global::FenvaTo.RestClient.Models.CatalogOfferingModify(),
                _ => new global::FenvaTo.RestClient.Models.CatalogOffering(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map of id, ref, @type and the other ID fields is copied first and then
            // extended. Without that copy, the inherited fields would be left unread and would end
            // up in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "Price", n => { Price = n.GetObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>(global::FenvaTo.RestClient.Models.PriceDetail.CreateFromDiscriminatorValue); } },
                { "ProductOptions", n => { ProductOptions = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductOptions>(global::FenvaTo.RestClient.Models.ProductOptions.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TermsAndConditions", n => { TermsAndConditions = n.GetObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditions>(global::FenvaTo.RestClient.Models.TermsAndConditions.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes the ID fields and AdditionalData before Price, ProductOptions and
            // TermsAndConditions. As a result, the unknown fields come out ahead of this class's
            // own fields in the JSON.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PriceDetail>("Price", Price);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductOptions>("ProductOptions", ProductOptions);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TermsAndConditions>("TermsAndConditions", TermsAndConditions);
        }
    }
}
