#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ProductOptions : ProductOptionsID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>JSON definition for product</summary>
        public List<ProductID>? Product { get; set; }
        /// <summary>Sequence for this instance of product. starts from 0</summary>
        public int? Sequence { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ProductOptions"/></returns>
        public static new ProductOptions CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ProductOptions();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Product", n => { Product = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductID>(global::FenvaTo.RestClient.Models.ProductID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"sequence", n => { Sequence = n.GetIntValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writing the base fields first puts "@type" in the same object, which is what lets
            // the next read build a ProductOptions again.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductID>("Product", Product);
            writer.WriteIntValue("sequence", Sequence);
        }
    }
}
#pragma warning restore CS0618
