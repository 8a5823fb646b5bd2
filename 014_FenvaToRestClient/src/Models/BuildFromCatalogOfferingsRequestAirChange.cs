using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Specifies Air Change offerings selected from a catalog of possible offerings and optionally provides payment method details.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromCatalogOfferingsRequestAirChange : global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequest, IParsable 
    {
        /// <summary>Criteria for processing the response. For this message, performanceFeeInd is supported.</summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAirChange? PricingModifiersAirChange { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromCatalogOfferingsRequestAirChange"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAirChange CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always creates this class; no deeper subtype is recognised for the change request.
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromCatalogOfferingsRequestAirChange();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Extends a fresh copy of the base map, so each instance's lambdas assign to its own
            // properties.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "PricingModifiersAirChange", n => { PricingModifiersAirChange = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>(global::FenvaTo.RestClient.Models.PricingModifiersAirChange.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // The base call writes the shared members and the "@type" tag before the
            // change-specific member.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAirChange>("PricingModifiersAirChange", PricingModifiersAirChange);
        }
    }
}
