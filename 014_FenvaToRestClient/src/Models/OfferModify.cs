/*
 * Models an offer in a modify flow: it extends Offer with price breakdowns (consumed, modify,
 * residual, supplier-retained, additional collection), an offer identifier, a netting enum and
 * several indicator flags. The factory creates an empty instance, and GetFieldDeserializers then
 * fills its properties from the parse node by key. Serialize writes the inherited Offer fields
 * first and then this class's own fields. The JSON key strings are the same in both methods, so
 * renaming a key in one place without the other breaks round-tripping.
 */
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferModify : FenvaTo.RestClient.Models.Offer, IParsable {
        /// <summary>The AdditionalCollectionPrice property</summary>
        public AdditionalCollectionPrice? AdditionalCollectionPrice { get; set; }
        /// <summary>The ConsumedPrice property</summary>
        public PriceDetail? ConsumedPrice { get; set; }
        /// <summary>The documentVoidPeriodInd property</summary>
        public bool? DocumentVoidPeriodInd { get; set; }
        /// <summary>The isNetted property</summary>
        public AllSomeNoneEnum? IsNetted { get; set; }
        /// <summary>The ModifyPrice property</summary>
        public ModifyPriceDetail? ModifyPrice { get; set; }
        /// <summary>The OfferIdentifier property</summary>
        public OfferIdentifier? OfferIdentifier { get; set; }
        /// <summary>The priceUpdatedInd property</summary>
        public bool? PriceUpdatedInd { get; set; }
        /// <summary>The productsUpdatedInd property</summary>
        public bool? ProductsUpdatedInd { get; set; }
        /// <summary>The refundValueInd property</summary>
        public bool? RefundValueInd { get; set; }
        /// <summary>The ResidualPrice property</summary>
        public ResidualPriceDetail? ResidualPrice { get; set; }
        /// <summary>The retainedValueInd property</summary>
        public bool? RetainedValueInd { get; set; }
        /// <summary>The SupplierRetainedPrice property</summary>
        public PriceDetail? SupplierRetainedPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="OfferModify"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static OfferModify CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is checked for null but never read, so no subtype is chosen from a
            // discriminator and a non-null node always yields a plain OfferModify.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The `new` modifier hides Offer's factory rather than overriding it, because static
            // members cannot be virtual. Code typed as Offer that calls the factory gets the base
            // version, not this one.
            return new FenvaTo.RestClient.Models.OfferModify();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base map is copied first and the entries below are added to it, so parsing also
            // fills the inherited Offer properties. The initializer uses Add, so a key already
            // present in the base map would throw ArgumentException here. Keys are matched
            // exactly, including case, so "isNetted" and "ModifyPrice" must match the wire names
            // as written.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AdditionalCollectionPrice", n => { AdditionalCollectionPrice = n.GetObjectValue<AdditionalCollectionPrice>(global::FenvaTo.RestClient.Models.AdditionalCollectionPrice.CreateFromDiscriminatorValue); } },
                {"ConsumedPrice", n => { ConsumedPrice = n.GetObjectValue<PriceDetail>(global::FenvaTo.RestClient.Models.PriceDetail.CreateFromDiscriminatorValue); } },
                {"documentVoidPeriodInd", n => { DocumentVoidPeriodInd = n.GetBoolValue(); } },
                {"isNetted", n => { IsNetted = n.GetEnumValue<AllSomeNoneEnum>(); } },
                {"ModifyPrice", n => { ModifyPrice = n.GetObjectValue<ModifyPriceDetail>(global::FenvaTo.RestClient.Models.ModifyPriceDetail.CreateFromDiscriminatorValue); } },
                {"OfferIdentifier", n => { OfferIdentifier = n.GetObjectValue<OfferIdentifier>(global::FenvaTo.RestClient.Models.OfferIdentifier.CreateFromDiscriminatorValue); } },
                {"priceUpdatedInd", n => { PriceUpdatedInd = n.GetBoolValue(); } },
                {"productsUpdatedInd", n => { ProductsUpdatedInd = n.GetBoolValue(); } },
                {"refundValueInd", n => { RefundValueInd = n.GetBoolValue(); } },
                {"ResidualPrice", n => { ResidualPrice = n.GetObjectValue<ResidualPriceDetail>(global::FenvaTo.RestClient.Models.ResidualPriceDetail.CreateFromDiscriminatorValue); } },
                {"retainedValueInd", n => { RetainedValueInd = n.GetBoolValue(); } },
                {"SupplierRetainedPrice", n => { SupplierRetainedPrice = n.GetObjectValue<PriceDetail>(global::FenvaTo.RestClient.Models.PriceDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Calling the base first puts the inherited Offer fields ahead of this class's fields
            // in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<AdditionalCollectionPrice>("AdditionalCollectionPrice", AdditionalCollectionPrice);
            // ConsumedPrice and SupplierRetainedPrice share the PriceDetail type and differ only
            // by key, so swapping the key strings would silently swap their values.
            writer.WriteObjectValue<PriceDetail>("ConsumedPrice", ConsumedPrice);
            writer.WriteBoolValue("documentVoidPeriodInd", DocumentVoidPeriodInd);
            // The enum goes through the writer's enum path, which keeps its wire form consistent
            // with GetEnumValue in the deserializer map.
            writer.WriteEnumValue<AllSomeNoneEnum>("isNetted", IsNetted);
            writer.WriteObjectValue<ModifyPriceDetail>("ModifyPrice", ModifyPrice);
            writer.WriteObjectValue<OfferIdentifier>("OfferIdentifier", OfferIdentifier);
            writer.WriteBoolValue("priceUpdatedInd", PriceUpdatedInd);
            writer.WriteBoolValue("productsUpdatedInd", ProductsUpdatedInd);
            writer.WriteBoolValue("refundValueInd", RefundValueInd);
            writer.WriteObjectValue<ResidualPriceDetail>("ResidualPrice", ResidualPrice);
            writer.WriteBoolValue("retainedValueInd", RetainedValueInd);
            writer.WriteObjectValue<PriceDetail>("SupplierRetainedPrice", SupplierRetainedPrice);
        }
    }
}
