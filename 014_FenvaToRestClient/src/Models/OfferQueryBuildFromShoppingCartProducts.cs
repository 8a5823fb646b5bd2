#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferQueryBuildFromShoppingCartProducts : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// It is not marked nullable, yet the constructor leaves it unset, so it stays null until
        /// the "CabinPreference" key is read or a caller assigns it; PricingModifiersAir behaves
        /// the same way.
        /// </summary>
        public CabinPreference CabinPreference { get; set; }
#nullable enable
        public CustomResponseModifiersAir? CustomResponseModifiersAir { get; set; }
#nullable restore
        /// <summary>
        /// The three Ind flags and validateInventoryInd use camel-case keys, while the
        /// object-valued fields use Pascal-case keys; each flag stays null until it is read or set.
        /// </summary>
        public bool? InhibitBrandContentInd { get; set; }
        public bool? LowFareFindAndRebookInd { get; set; }
        public bool? LowFareFinderInd { get; set; }
        public int? MaxNumberOfUpsellsToReturn { get; set; }
#nullable enable
        public PaymentCriteria? PaymentCriteria { get; set; }
#nullable restore
        public PricingModifiersAir PricingModifiersAir { get; set; }
#nullable enable
        /// <summary>
        /// The ?. on the read leaves this null, not an empty list, when GetCollectionOfObjectValues
        /// returns null.
        /// </summary>
        public List<ProductIdentifier>? ProductIdentifier { get; set; }
#nullable restore
#nullable enable
        public string? Type { get; set; }
#nullable restore
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OfferQueryBuildFromShoppingCartProducts"/> and sets the default values.
        /// </summary>
        public OfferQueryBuildFromShoppingCartProducts() {
            // It is created here so that WriteAdditionalData at the end of Serialize has a
            // dictionary even for an instance that nobody has populated.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferQueryBuildFromShoppingCartProducts"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.OfferQueryBuildFromShoppingCartProducts CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only checked for null and never read, so every call yields this exact
            // type; unlike OfferStatus, no subtype is picked from "@type".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.OfferQueryBuildFromShoppingCartProducts();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each call builds a fresh map whose lambdas capture this instance, so applying an
            // entry writes straight into its property. The map uses the default case-sensitive
            // comparer, so a key such as "lowFareFinderInd" must keep this exact casing to be
            // found.
            return new Dictionary<string, Action<IParseNode>> {
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                { "inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                { "lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                { "lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                { "MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                { "PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "ProductIdentifier", n => { ProductIdentifier = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>(global::FenvaTo.RestClient.Models.ProductIdentifier.CreateFromDiscriminatorValue)?.AsList(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // A null writer throws here, before any property is written.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Properties are written in this order, under the same key names that the reader uses.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductIdentifier>("ProductIdentifier", ProductIdentifier);
            writer.WriteStringValue("@type", Type);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
            // Any extra entries go last, after all the known keys.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618, CS1591
