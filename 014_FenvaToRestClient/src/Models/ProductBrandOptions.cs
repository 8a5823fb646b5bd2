using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
#nullable enable
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Holds the fare brand offers for the flights named in FlightRefs. It reads into this class
    /// only, with no subtype dispatch.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class ProductBrandOptions : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Gets or sets the AdditionalData property value. Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the flightRefs property value. The flightRefs property</summary>
        public List<string>? FlightRefs { get; set; }
        /// <summary>Gets or sets the ProductBrandOffering property value. The ProductBrandOffering property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductBrandOffering>? ProductBrandOffering { get; set; }
        /// <summary>Gets or sets the SponsoredFlightAttributes property value. The SponsoredFlightAttributes property</summary>
        public global::FenvaTo.RestClient.Models.SponsoredFlightAttributes? SponsoredFlightAttributes { get; set; }
        /// <summary>Gets or sets the type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.ProductBrandOptions"/> and sets the default values.
        /// </summary>
        public ProductBrandOptions()
        {
            // Created empty so fields without a mapping are kept on reading and sent again on
            // writing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::FenvaTo.RestClient.Models.ProductBrandOptions"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ProductBrandOptions CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This factory never looks at "@type". The marker is only copied into Type by the
            // field table.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ProductBrandOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Each offer in the list is built by ProductBrandOffering's own factory, which always
            // yields that base class. An absent array leaves the list null, not empty.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "flightRefs", n => { FlightRefs = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "ProductBrandOffering", n => { ProductBrandOffering = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductBrandOffering>(global::FenvaTo.RestClient.Models.ProductBrandOffering.CreateFromDiscriminatorValue)?.AsList(); } },
                { "SponsoredFlightAttributes", n => { SponsoredFlightAttributes = n.GetObjectValue<global::FenvaTo.RestClient.Models.SponsoredFlightAttributes>(global::FenvaTo.RestClient.Models.SponsoredFlightAttributes.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes in the same JSON names it reads, so a read followed by a write keeps
            // flightRefs and the offers.
            writer.WriteCollectionOfPrimitiveValues<string>("flightRefs", FlightRefs);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductBrandOffering>("ProductBrandOffering", ProductBrandOffering);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SponsoredFlightAttributes>("SponsoredFlightAttributes", SponsoredFlightAttributes);
            writer.WriteStringValue("@type", Type);
            // Unknown fields go last. Keys here must not repeat a mapped name, or that member
            // would be written twice.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
