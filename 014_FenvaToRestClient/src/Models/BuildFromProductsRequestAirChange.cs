using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // A sibling of the air form, not a subclass, so it repeats ProductCriteriaAir and takes the
    // change pricing modifiers in place of PricingModifiersAir.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromProductsRequestAirChange : global::FenvaTo.RestClient.Models.BuildFromProductsRequest, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The PricingModifiersAirChange property</summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAirChange PricingModifiersAirChange { get; set; }
        /// <summary>The ProductCriteriaAir property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductCriteriaAir> ProductCriteriaAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirChange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Ignores @type, so any payload routed here becomes this exact type.
            return new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A key clash with the base map would throw during initialization, so the base map
            // must not already define these names.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "PricingModifiersAirChange", n => { PricingModifiersAirChange = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>(global::FenvaTo.RestClient.Models.PricingModifiersAirChange.CreateFromDiscriminatorValue); } },
                { "ProductCriteriaAir", n => { ProductCriteriaAir = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductCriteriaAir>(global::FenvaTo.RestClient.Models.ProductCriteriaAir.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Writes the marker and additional data before the change-specific fields.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>("PricingModifiersAirChange", PricingModifiersAirChange);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductCriteriaAir>("ProductCriteriaAir", ProductCriteriaAir);
        }
    }
}
