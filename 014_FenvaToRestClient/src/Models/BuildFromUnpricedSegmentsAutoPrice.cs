using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Variant of the unpriced-segment build that asks the service to price the segments itself. It
    /// inherits the base fields and adds the auto-pricing options below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BuildFromUnpricedSegmentsAutoPrice : global::FenvaTo.RestClient.Models.BuildFromUnpricedSegments, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Determines the preferred cabin types for specific legs that have been segmented. Note: Although the Cabins field is required within this complex type the cabin selection is optional.</summary>
        public global::System.Collections.Generic.List<global::FenvaTo.RestClient.Models.CabinPreference>? CabinPreference { get; set; }
        /// <summary>Service override with default value of &apos;false&apos;. This value should most always be set to &apos;true&apos;. Setting the value to # disables information about brands and enables information about bundled air and brand rule categories that airlines historically returned in Universal Air Pricing. Examples of bundled information: Baggage, Advance Seat Assignment, Wi-Fi, Refund Options, etc. For more information about brands, refer to the , document.</summary>
        public bool? InhibitBrandContentInd { get; set; }
        /// <summary>Service override with default value of &apos;false&apos;. When set to &apos;true&apos;, this element enables the find-and-rebook feature.</summary>
        public bool? LowFareFindAndRebookInd { get; set; }
        /// <summary>Service override with default value of &apos;false&apos;. When set to &apos;true&apos;, this element enables the low-fare finder feature that attempts to find a lower fare for one or more legs that are part of an itinerary.&#xD;
        /// Note: It operates only on fare-family or branded fares.</summary>
        public bool? LowFareFinderInd { get; set; }
        /// <summary>
        /// Sent under the key "CustomResponseModifiersAir" with a capital C. Other files use the
        /// lower-case spelling for the same name.
        /// </summary>
        public CustomResponseModifiersAir? CustomResponseModifiersAir { get; set; }
        /// <summary>
        /// Written as "MaxNumberOfUpsellsToReturn" with a capital M. BuildOptions writes
        /// "maxNumberOfUpsellsToReturn" in lower camel case, so the two keys are not
        /// interchangeable.
        /// </summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>
        /// A null value is passed to the writer like every other field here, so an unset count is
        /// left to the writer's null handling.
        /// </summary>
        public int? NumberOfDownsellsToReturn { get; set; }
        public PaymentCriteria? PaymentCriteria { get; set; }
        public PricingModifiersAir? PricingModifiersAir { get; set; }
        /// <summary>A value of &apos;true&apos; requests a realtime check for inventory for the itinerary provided.</summary>
        public bool? ValidateInventoryInd { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.BuildFromUnpricedSegmentsAutoPrice"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsAutoPrice CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Throws on a null node. Otherwise it always returns this type and reads no
            // discriminator, so nothing below this class can be chosen here.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.BuildFromUnpricedSegmentsAutoPrice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Starts from a copy of the base class's deserializers, so the inherited fields are
            // still read. A key added here that matches a base key would make the collection
            // initializer throw, because it calls Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"CabinPreference", n => { CabinPreference = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue)?.AsList(); } },
                {"CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                {"inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                {"lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                {"lowFareFinderInd", n => { LowFareFinderInd = n.GetBoolValue(); } },
                {"MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                {"NumberOfDownsellsToReturn", n => { NumberOfDownsellsToReturn = n.GetIntValue(); } },
                {"PaymentCriteria", n => { PaymentCriteria = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>(global::FenvaTo.RestClient.Models.PaymentCriteria.CreateFromDiscriminatorValue); } },
                {"PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                {"validateInventoryInd", n => { ValidateInventoryInd = n.GetBoolValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields are written first so the inherited keys come before the keys added
            // here. The base is assumed to handle AdditionalData, since it is not written again
            // below.
            base.Serialize(writer);
            // Some keys here are capitalized ("CabinPreference") and others lower-case
            // ("inhibitBrandContentInd"). Each must match the reader's key exactly for a round
            // trip to work.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteBoolValue("lowFareFinderInd", LowFareFinderInd);
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteIntValue("NumberOfDownsellsToReturn", NumberOfDownsellsToReturn);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCriteria>("PaymentCriteria", PaymentCriteria);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            writer.WriteBoolValue("validateInventoryInd", ValidateInventoryInd);
        }
    }
}
