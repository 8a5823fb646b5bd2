/*
 * Models the air form of a build-from-products request for Kiota, adding passenger criteria,
 * product criteria, pricing modifiers and response modifiers to the base request's "@type". On
 * parse, CreateFromDiscriminatorValue picks the concrete class from the "@type" child node, and
 * the parse node then fills properties through the merged map from GetFieldDeserializers.
 * Serialize writes the base fields first, then this class's four properties.
 * BuildFromProductsRequestAirSearch extends this class and builds on both the map and the writer.
 */
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
#pragma warning disable CS1591
    public partial class BuildFromProductsRequestAir : global::FenvaTo.RestClient.Models.BuildFromProductsRequest, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The CustomResponseModifiersAir property</summary>
        public List<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir> CustomResponseModifiersAir { get; set; }
        /// <summary>The PassengerCriteria property</summary>
        public List<global::FenvaTo.RestClient.Models.PassengerCriteria> PassengerCriteria { get; set; }
        /// <summary>The PricingModifiersAir property</summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>The ProductCriteriaAir property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductCriteriaAir> ProductCriteriaAir { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns></returns>
        public static new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAir CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node throws here, before any discriminator lookup.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // When the "@type" child is missing, the null-conditional yields null, which lands in
            // the default arm below.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // For example, "@type": "BuildFromProductsRequestAirSearch" builds the search subclass
            // so its SearchModifiersAir key is also read; any other value, including
            // "BuildFromProductsRequestAirChange" or null, builds this class.
            return mappingValue switch
            {
                "BuildFromProductsRequestAirSearch" => new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAirSearch(),
                _ => new global::FenvaTo.RestClient.Models.BuildFromProductsRequestAir(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base map, which holds "@type", is copied and four keys are added; the collection
            // initializer calls Add, so reusing a base key would throw ArgumentException. Absent
            // or null collections stay null through ?.AsList().
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PassengerCriteria", n => { PassengerCriteria = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>(global::FenvaTo.RestClient.Models.PassengerCriteria.CreateFromDiscriminatorValue)?.AsList(); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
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
            // The base writes "@type" and then AdditionalData, so any extra data comes out ahead
            // of the air properties below.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PassengerCriteria>("PassengerCriteria", PassengerCriteria);
            // PricingModifiersAir is a single object, unlike the three list properties around it.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductCriteriaAir>("ProductCriteriaAir", ProductCriteriaAir);
        }
    }
}
