/*
 * Models a catalog offering that is being modified: it extends CatalogOffering with
 * additional-collection, residual, supplier-retained and modify price details plus an isNetted
 * flag. Reading works by merging the inherited handler map with five more property keys. Writing
 * emits every inherited field first and these five after. Besides its own factory, the
 * CatalogOffering and CatalogOfferingID factories also produce this type when the "@type" child
 * equals "CatalogOfferingModify", which lets a parsed offering list hold a mix of both kinds.
 */
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CatalogOfferingModify : global::FenvaTo.RestClient.Models.CatalogOffering, IParsable 
    {
        /// <summary>The AdditionalCollectionPrice property</summary>
        public global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail AdditionalCollectionPrice { get; set; }
        /// <summary>The isNetted property</summary>
        public AllSomeNoneEnum? IsNetted { get; set; }
        /// <summary>The ModifyPrice property</summary>
        public global::FenvaTo.RestClient.Models.ModifyPrice ModifyPrice { get; set; }
        /// <summary>The ResidualPrice property</summary>
        public global::FenvaTo.RestClient.Models.ResidualPriceDetail ResidualPrice { get; set; }
        /// <summary>The SupplierRetainedPrice property</summary>
        public global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail SupplierRetainedPrice { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CatalogOfferingModify"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CatalogOfferingModify CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A null parse node is rejected with ArgumentNullException before any object is
            // created.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Unlike the base factories, this one never reads "@type": it maps no discriminator
            // values, so it always returns this exact class.
            return new global::FenvaTo.RestClient.Models.CatalogOfferingModify();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The copy starts from the whole inherited chain, so it already holds keys such as
            // "id", "@type" and "Price". The initializer then calls Add for each new key, and a
            // key that repeated an inherited one would throw ArgumentException. Lookup is
            // case-sensitive: "isNetted" starts lowercase while the other four keys start
            // uppercase, and each must match the payload exactly.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "AdditionalCollectionPrice", n => { AdditionalCollectionPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail>(global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail.CreateFromDiscriminatorValue); } },
                { "isNetted", n => { IsNetted = n.GetEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>(); } },
                { "ModifyPrice", n => { ModifyPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ModifyPrice>(global::FenvaTo.RestClient.Models.ModifyPrice.CreateFromDiscriminatorValue); } },
                { "ResidualPrice", n => { ResidualPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.ResidualPriceDetail>(global::FenvaTo.RestClient.Models.ResidualPriceDetail.CreateFromDiscriminatorValue); } },
                { "SupplierRetainedPrice", n => { SupplierRetainedPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>(global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // This call runs the CatalogOfferingID and CatalogOffering writers in turn.
            // AdditionalData is written inside that chain, so it appears before Price and before
            // the five properties below.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AdditionalCollectionPriceDetail>("AdditionalCollectionPrice", AdditionalCollectionPrice);
            // The isNetted key is lowercase here, matching the key used when reading.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.AllSomeNoneEnum>("isNetted", IsNetted);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ModifyPrice>("ModifyPrice", ModifyPrice);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ResidualPriceDetail>("ResidualPrice", ResidualPrice);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierRetainedPriceDetail>("SupplierRetainedPrice", SupplierRetainedPrice);
        }
    }
}
