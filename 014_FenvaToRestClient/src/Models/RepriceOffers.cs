/*
 * Carries the options for a reprice request as a JSON model. A parse node first gets an empty
 * instance from CreateFromDiscriminatorValue, then fills it by calling the lambda that
 * GetFieldDeserializers maps to each JSON key it meets. Serialize writes the same fields back
 * under the same keys, in a fixed order, then writes AdditionalData. Nested objects such as
 * BuildFromOffer and PricingModifiersAir are created and written through their own factories and
 * Serialize methods. The CS0618 obsolete-member warning stays suppressed until the restore at the
 * end of the file.
 */
#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // The attribute tags the class as tool output. CS1591, the warning for public members without
    // XML comments, is turned off for the members below.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class RepriceOffers : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/BuildFromOffer
        /// </summary>
        public global::FenvaTo.RestClient.Models.BuildFromOfferAir BuildFromOffer { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/CabinPreference
        /// </summary>
        public global::FenvaTo.RestClient.Models.CabinPreference CabinPreference { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/CustomResponseModifiersAir
        /// </summary>
        public global::FenvaTo.RestClient.Models.CustomResponseModifiersAir CustomResponseModifiersAir { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/inhibitBrandContentInd
        /// </summary>
        public bool? InhibitBrandContentInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/lowFareFindAndRebookInd
        /// </summary>
        public bool? LowFareFindAndRebookInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/lowFareFinderInd
        /// </summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/MaxNumberOfUpsellsToReturn
        /// </summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/priceHistoricalFeeInd
        /// </summary>
        public bool? PriceHistoricalFeeInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/priceHistoricalOfferInd
        /// </summary>
        public bool? PriceHistoricalOfferInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/priceHistoricalTaxInd
        /// </summary>
        public bool? PriceHistoricalTaxInd { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/PricingModifiersAir
        /// </summary>
        public global::FenvaTo.RestClient.Models.PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/@type
        /// </summary>
        public string Type { get; set; }
        /// <summary>
        /// Schema: TravelportJsonAirKT.json#/components/schemas/RepriceOffers/properties/validateInventoryInd
        /// </summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RepriceOffers"/> and sets the default values.
        /// </summary>
        public RepriceOffers() {
            // Only AdditionalData gets a starting value, so it is an empty dictionary rather than
            // null. Every other property starts null, meaning "not sent" until a deserializer or
            // caller sets it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.RepriceOffers CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node throws ArgumentNullException. Otherwise the node is never read: no
            // discriminator is checked, so every input yields a plain RepriceOffers and no
            // subclass is chosen here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The instance comes back with all declared properties null. They are set afterwards
            // through the map from GetFieldDeserializers.
            return new global::FenvaTo.RestClient.Models.RepriceOffers();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // A new dictionary is built on each call, and its lambdas capture this instance, so
            // parsed values land on the object that supplied the map. The keys mix PascalCase
            // (BuildFromOffer), camelCase (inhibitBrandContentInd) and "@type". Each key must
            // match the name that Serialize writes, or a value written out will not be read back
            // into its property.
            return new Dictionary<string, Action<IParseNode>> {
                {"BuildFromOffer", n => { BuildFromOffer = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferAir>(global::FenvaTo.RestClient.Models.BuildFromOfferAir.CreateFromDiscriminatorValue); } },
                {"CabinPreference", n => { CabinPreference = n.GetObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                {"CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                {"inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                {"lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                {"lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                {"MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                {"priceHistoricalFeeInd", n => { PriceHistoricalFeeInd = n.GetBoolValue(); } },
                {"priceHistoricalOfferInd", n => { PriceHistoricalOfferInd = n.GetBoolValue(); } },
                {"priceHistoricalTaxInd", n => { PriceHistoricalTaxInd = n.GetBoolValue(); } },
                {"PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
                {"validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // The writer is checked before anything is written, so a null writer throws and
            // produces no partial output.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each nested model is written through its own Serialize method, using the matching
            // type parameter and key.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferAir>("BuildFromOffer", BuildFromOffer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            // The Ind flags are bool?, so each has three states: true, false or unset. The key
            // strings here and in GetFieldDeserializers must stay identical for a value to survive
            // a round trip.
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            // The value is passed through unchecked, so zero or a negative number goes out exactly
            // as set. For example, 0 is written as 0.
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteBoolValue("priceHistoricalFeeInd", PriceHistoricalFeeInd);
            writer.WriteBoolValue("priceHistoricalOfferInd", PriceHistoricalOfferInd);
            writer.WriteBoolValue("priceHistoricalTaxInd", PriceHistoricalTaxInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            // "@type" is stored and written as a plain string. CreateFromDiscriminatorValue never
            // reads it, so it does not affect which class is created on input.
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
            // Extra entries come last, after every declared field. Keys that were parsed into
            // AdditionalData because this model declares no property for them are therefore
            // written out again.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
