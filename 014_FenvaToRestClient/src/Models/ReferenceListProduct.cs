#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// ResourceList of Product objects
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReferenceListProduct : ReferenceList, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The Product property</summary>
        public List<global::FenvaTo.RestClient.Models.Product> Product { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReferenceListProduct"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReferenceListProduct CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Only a null check on the node; a plain ReferenceListProduct is always created, with
            // no discriminator lookup.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReferenceListProduct();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Inherited deserializers are copied in first, and the capitalized "Product" key is
            // then added; if the message spells it differently the list stays null.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Product", n => { Product = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Product>(global::FenvaTo.RestClient.Models.Product.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then the Product array, matching the order used on
            // reading.
            base.Serialize(writer);
            // A null Product list is passed to the writer unchanged, so whether the key appears
            // depends on the writer.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Product>("Product", Product);
        }
    }
}
#pragma warning restore CS0618
