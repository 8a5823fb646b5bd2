using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Offer extends OfferID with price, products, terms and reference fields, and it serves as the
    // base for the modify and upsell offer variants.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Offer : global::FenvaTo.RestClient.Models.OfferID, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The offerModifyRef property</summary>
        public string? OfferModifyRef { get; set; }
        /// <summary>The parentOfferRef property</summary>
        public string? ParentOfferRef { get; set; }
        /// <summary>
        /// If true indicates the offer is managed outside of the reservation and displayed to provide more information about the offer.
        /// </summary>
        public bool? PassiveOfferInd { get; set; }
        /// <summary>The Price property</summary>
        public global::FenvaTo.RestClient.Models.Price? Price { get; set; }
        /// <summary>The Product property</summary>
        public List<global::FenvaTo.RestClient.Models.ProductID>? Product { get; set; }
        /// <summary>The scheduleChangeInd property</summary>
        public bool? ScheduleChangeInd { get; set; }
        /// <summary>The termsAndConditionsFull property</summary>
        public List<global::FenvaTo.RestClient.Models.TermsAndConditionsFullID>? TermsAndConditionsFull { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Offer"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        #nullable enable
        public new static global::FenvaTo.RestClient.Models.Offer CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is required because the "@type" child picks the concrete class before any
            // fields are read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" gives null, which falls through to the default case.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // An unknown or missing type value yields a plain Offer, so a new subtype from the
            // service parses as its base fields and its extra fields go to AdditionalData. The
            // base OfferID factory must list the same subtypes for them to be created through
            // OfferID as well.
            return mappingValue switch
            {
                "OfferAncillaryModify" => new global::FenvaTo.RestClient.Models.OfferAncillaryModify(),
                "OfferModify" => new global::FenvaTo.RestClient.Models.OfferModify(),
                "OfferUpsell" => new global::FenvaTo.RestClient.Models.OfferUpsell(),
                _ => new global::FenvaTo.RestClient.Models.Offer(),
            };
        }
        #nullable restore
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base OfferID deserializers are copied first so the inherited fields such as id
            // and "@type" are still read. Adding a duplicate key here would throw at construction.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"offerModifyRef", n => { OfferModifyRef = n.GetStringValue(); } },
                {"parentOfferRef", n => { ParentOfferRef = n.GetStringValue(); } },
                {"passiveOfferInd", n => { PassiveOfferInd = n.GetBoolValue(); } },
                {"Price", n => { Price = n.GetObjectValue<global::FenvaTo.RestClient.Models.Price>(global::FenvaTo.RestClient.Models.Price.CreateFromDiscriminatorValue); } },
                {"Product", n => { Product = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.ProductID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"scheduleChangeInd", n => { ScheduleChangeInd = n.GetBoolValue(); } },
                {"TermsAndConditionsFull", n => { TermsAndConditionsFull = n.GetCollectionOfObjectValues(global::FenvaTo.RestClient.Models.TermsAndConditionsFullID.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information to the current model
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base fields, including the inherited AdditionalData, are written first. This
            // override writes no additional data of its own, so the base call must stay or unknown
            // fields are lost.
            base.Serialize(writer);
            writer.WriteStringValue("offerModifyRef", OfferModifyRef);
            writer.WriteStringValue("parentOfferRef", ParentOfferRef);
            writer.WriteBoolValue("passiveOfferInd", PassiveOfferInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Price>("Price", Price);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.ProductID>("Product", Product);
            writer.WriteBoolValue("scheduleChangeInd", ScheduleChangeInd);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TermsAndConditionsFullID>("TermsAndConditionsFull", TermsAndConditionsFull);
        }
    }
}
