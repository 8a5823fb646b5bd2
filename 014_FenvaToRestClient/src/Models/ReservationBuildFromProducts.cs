using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Build variant for tag "ReservationBuildFromProducts"; unlike the air offerings variant,
    /// pricing modifiers here are a list.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuildFromProducts : ReservationBuild, IParsable
    {
        /// <summary>
        /// Same JSON name "PricingModifiersAir" as in the air offerings variant but read as an
        /// array, so an object payload for this type does not bind as a list.
        /// </summary>
        public List<PricingModifiersAir> PricingModifiersAir { get; set; }
        public List<ProductCriteriaAir> ProductCriteriaAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuildFromProducts"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationBuildFromProducts CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Returns this type regardless of the tag, as nothing derives from it.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new ReservationBuildFromProducts();
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Both collections convert to List; an absent or null array leaves the property null
            // rather than empty.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"PricingModifiersAir", n => { PricingModifiersAir = n.GetCollectionOfObjectValues<PricingModifiersAir>(FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ProductCriteriaAir", n => { ProductCriteriaAir = n.GetCollectionOfObjectValues<ProductCriteriaAir>(FenvaTo.RestClient.Models.ProductCriteriaAir.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Base fields first, then the two lists in the order pricing modifiers, product
            // criteria.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteCollectionOfObjectValues<ProductCriteriaAir>("ProductCriteriaAir", ProductCriteriaAir);
        }
    }
}
