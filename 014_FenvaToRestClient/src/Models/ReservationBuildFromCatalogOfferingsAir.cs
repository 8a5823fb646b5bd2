using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Deepest variant: inherits both the base request fields and the catalog offerings request,
    /// adding air pricing modifiers.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuildFromCatalogOfferingsAir : ReservationBuildFromCatalogOfferings, IParsable
    {
        public PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuildFromCatalogOfferingsAir"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new ReservationBuildFromCatalogOfferingsAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns this type; the tag was already matched by a parent factory or is not
            // checked here.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new ReservationBuildFromCatalogOfferingsAir();
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Map chain is base, then catalog offerings, then this key, so the result holds all
            // three levels.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<PricingModifiersAir>(FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Writes base and catalog offerings fields first; pricing modifiers follow last.
            base.Serialize(writer);
            writer.WriteObjectValue<PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
        }
    }
}
