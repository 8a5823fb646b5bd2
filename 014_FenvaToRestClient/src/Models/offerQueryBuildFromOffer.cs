#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // Request model for building or repricing from a single offer. Every property is nullable or a
    // reference, so an unset value stays null and the server's default applies instead of a false
    // or zero being sent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferQueryBuildFromOffer : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>IA container to hold an original offer and sub-set(s) of components of one or more offers. Note that this query may be used to meet both the needs of build-from-original offer and re-express use cases.</summary>
        public BuildFromOffer BuildFromOffer { get; set; }
        /// <summary>Applies to all base components (fares, taxes, and fees) returned in that offer. If this element is empty, then all components are returned (subject to availability).</summary>
        public CabinPreference CabinPreference { get; set; }
        /// <summary>Customer preferences applied to air search results.</summary>
        public CustomResponseModifiersAir CustomResponseModifiersAir { get; set; }
        /// <summary>Attribute used to inhibit applicable brand content when manual re-brand is performed.</summary>
        public bool? InhibitBrandContentInd { get; set; }
        /// <summary>Attribute used to find rebook for any current itinerary at a price lower than current price.</summary>
        public bool? LowFareFindAndRebookInd { get; set; }
        /// <summary>Return all fares for the route requested, sorted by increasing price.</summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>Indicates the maximum number of upsell shopping results that are returned. An integer value 0 through 99.</summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>Request historical flag. Defaults to False.</summary>
        public bool? PriceHistoricalFeeInd { get; set; }
        /// <summary>Request historical flag. Defaults to False.</summary>
        public bool? PriceHistoricalOfferInd { get; set; }
        /// <summary>Request historical flag. Defaults to False.</summary>
        public bool? PriceHistoricalTaxInd { get; set; }
        /// <summary>Used to specify general price modifiers in air pricing.</summary>
        public PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>The Type.</summary>
        public string Type { get; set; }
        /// <summary>Attribute used to indicate whether or not to check the Franchise Group inventory.</summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Instantiates a new OfferQueryBuildFromOffer and sets the default values.
        /// </summary>
        public OfferQueryBuildFromOffer()
        {
            // Starts empty so unknown JSON members have somewhere to go on read and are written
            // back out on serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="OfferQueryBuildFromOffer"/></returns>
        public static OfferQueryBuildFromOffer CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only checked, never read: there is no subtype, so any discriminator
            // value yields this same class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildFromOffer();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A new dictionary is built on each call, and its keys must match the JSON member
            // names exactly, including case. Object members use PascalCase, the indicator flags
            // use camelCase, and the type tag is "@type". A key that differs from the wire name
            // leaves the property null with no error.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BuildFromOffer", n => { BuildFromOffer = n.GetObjectValue<BuildFromOffer>(global::FenvaTo.RestClient.Models.BuildFromOffer.CreateFromDiscriminatorValue); } },
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                { "inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                { "lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                { "lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                { "MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                { "priceHistoricalFeeInd", n => { PriceHistoricalFeeInd = n.GetBoolValue(); } },
                { "priceHistoricalOfferInd", n => { PriceHistoricalOfferInd = n.GetBoolValue(); } },
                { "priceHistoricalTaxInd", n => { PriceHistoricalTaxInd = n.GetBoolValue(); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // A null writer fails here, before anything has been written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each property is written under the same key its deserializer reads, so a model that
            // is read and then written keeps its fields. Changing a key on only one side breaks
            // that.
            writer.WriteObjectValue<BuildFromOffer>("BuildFromOffer", BuildFromOffer);
            writer.WriteObjectValue<CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            // The value goes out as given. Nothing here holds it to the 0 through 99 range in the
            // summary, so any check against that range happens on the server.
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteBoolValue("priceHistoricalFeeInd", PriceHistoricalFeeInd);
            writer.WriteBoolValue("priceHistoricalOfferInd", PriceHistoricalOfferInd);
            writer.WriteBoolValue("priceHistoricalTaxInd", PriceHistoricalTaxInd);
            writer.WriteObjectValue<PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            // The "@type" tag tells the server which query shape this is. Leaving it null may stop
            // the request from being read as a build-from-offer query.
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
            // Written last. An extra entry whose key matches a typed property would be written a
            // second time.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
