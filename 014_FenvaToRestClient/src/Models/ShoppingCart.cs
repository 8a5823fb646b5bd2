using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>Collection of shopping products to conditionally return</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ShoppingCart : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Collection of products to return in the shopping cart</summary>
        public List<global::FenvaTo.RestClient.Models.ProductAir>? Product { get; set; }
        /// <summary>Primitive value for this type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ShoppingCart"/> and sets the default values.
        /// </summary>
        public ShoppingCart() {
            // Type is not preset here, unlike SeriesCode, so "@type" carries whatever Type holds.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ShoppingCart"/></returns>
        public static global::FenvaTo.RestClient.Models.ShoppingCart CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // No tag switch. Always a plain ShoppingCart.
            return new global::FenvaTo.RestClient.Models.ShoppingCart();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"Product", n => { Product = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductAir>(global::FenvaTo.RestClient.Models.ProductAir.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Products are written before the tag, in the order the list holds them.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductAir>("Product", Product);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
