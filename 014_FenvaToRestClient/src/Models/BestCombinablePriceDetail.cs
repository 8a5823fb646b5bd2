using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Price with a per-item breakdown. It inherits every field of BestCombinablePrice and adds
    /// "PriceBreakdown".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BestCombinablePriceDetail : global::FenvaTo.RestClient.Models.BestCombinablePrice, IParsable 
    {
        /// <summary>PriceBreakdown</summary>
        public List<PriceBreakdown> PriceBreakdown { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>
        /// A <see cref="BestCombinablePriceDetail"/>
        /// </returns>
        public static new global::FenvaTo.RestClient.Models.BestCombinablePriceDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // This always returns the detail type without looking at "@type". Polymorphic
            // selection only happens through BestCombinablePrice's factory.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BestCombinablePriceDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>
        /// A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;
        /// </returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base class map and adds "PriceBreakdown". That key must not already
            // exist in the base, or adding it throws.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "PriceBreakdown", n => { PriceBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>(global::FenvaTo.RestClient.Models.PriceBreakdown.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields, including the base's additional data, are written first and the
            // breakdown comes after them.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PriceBreakdown>("PriceBreakdown", PriceBreakdown);
        }
    }
}
