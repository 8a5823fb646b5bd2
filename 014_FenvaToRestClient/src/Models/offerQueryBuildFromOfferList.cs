#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    // Request model for building from a list of offers. It follows the same layout as the
    // single-offer query, but it has no low fare finder, historical pricing or inventory
    // validation flags.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class OfferQueryBuildfromOfferList : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>IA container to hold an original offer and sub-set(s) of components of one or more offers. Note that this query may be used to meet both the needs of build-from-original offer and re-express use cases.</summary>
        public BuildFromOfferList BuildFromOfferList { get; set; }
        /// <summary>Applies to all base components (fares, taxes, and fees) returned in that offer. If this element is empty, then all components are returned (subject to availability).</summary>
        public CabinPreference CabinPreference { get; set; }
        /// <summary>Customer preferences applied to air search results.</summary>
        public CustomResponseModifiersAir CustomResponseModifiersAir { get; set; }
        /// <summary>Attribute used to inhibit applicable brand content when manual re-brand is performed.</summary>
        public bool? InhibitBrandContentInd { get; set; }
        /// <summary>Attribute used to find rebook for any current itinerary at a price lower than current price.</summary>
        public bool? LowFareFindAndRebookInd { get; set; }
        /// <summary>Indicates the maximum number of upsell shopping results that are returned. An integer value 0 through 99.</summary>
        public int? MaxNumberOfUpsellsToReturn { get; set; }
        /// <summary>The NumberOfDownsellsToReturn property</summary>
        [Obsolete("")]
        public int? NumberOfDownsellsToReturn { get; set; }
        /// <summary>Used to specify general price modifiers in air pricing.</summary>
        public PricingModifiersAir PricingModifiersAir { get; set; }
        /// <summary>The Type.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new OfferQueryBuildfromOfferList and sets the default values.
        /// </summary>
        public OfferQueryBuildfromOfferList()
        {
            // Holds JSON members this model does not define, so they survive a read and a later
            // write.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="OfferQueryBuildfromOfferList"/></returns>
        public static OfferQueryBuildfromOfferList CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The discriminator is ignored. This method checks only for null and always returns
            // this class.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new OfferQueryBuildfromOfferList();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are case-sensitive wire names and must match the keys used in Serialize. The
            // "@type" key sets Type.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BuildFromOfferList", n => { BuildFromOfferList = n.GetObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferList>(global::FenvaTo.RestClient.Models.BuildFromOfferList.CreateFromDiscriminatorValue); } },
                { "CabinPreference", n => { CabinPreference = n.GetObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>(global::FenvaTo.RestClient.Models.CabinPreference.CreateFromDiscriminatorValue); } },
                { "CustomResponseModifiersAir", n => { CustomResponseModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>(global::FenvaTo.RestClient.Models.CustomResponseModifiersAir.CreateFromDiscriminatorValue); } },
                { "inhibitBrandContentInd", n => { InhibitBrandContentInd = n.GetBoolValue(); } },
                { "lowFareFindAndRebookInd", n => { LowFareFindAndRebookInd = n.GetBoolValue(); } },
                { "MaxNumberOfUpsellsToReturn", n => { MaxNumberOfUpsellsToReturn = n.GetIntValue(); } },
                { "NumberOfDownsellsToReturn", n => { NumberOfDownsellsToReturn = n.GetIntValue(); } },
                { "PricingModifiersAir", n => { PricingModifiersAir = n.GetObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>(global::FenvaTo.RestClient.Models.PricingModifiersAir.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Throws before any output if no writer is given.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.BuildFromOfferList>("BuildFromOfferList", BuildFromOfferList);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CabinPreference>("CabinPreference", CabinPreference);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CustomResponseModifiersAir>("CustomResponseModifiersAir", CustomResponseModifiersAir);
            writer.WriteBoolValue("inhibitBrandContentInd", InhibitBrandContentInd);
            writer.WriteBoolValue("lowFareFindAndRebookInd", LowFareFindAndRebookInd);
            writer.WriteIntValue("MaxNumberOfUpsellsToReturn", MaxNumberOfUpsellsToReturn);
            writer.WriteIntValue("NumberOfDownsellsToReturn", NumberOfDownsellsToReturn);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PricingModifiersAir>("PricingModifiersAir", PricingModifiersAir);
            // Carries the query kind the server uses to choose this list-based shape.
            writer.WriteStringValue("@type", Type);
            // Unknown members are appended after the typed ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
