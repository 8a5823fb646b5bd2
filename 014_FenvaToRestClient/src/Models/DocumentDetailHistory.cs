using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // A standalone model with no subtypes. Each part of a document's history is optional and stays
    // null when its key is absent.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class DocumentDetailHistory : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The documentPricingDetail property</summary>
        public global::FenvaTo.RestClient.Models.DocumentPricingDetail? DocumentPricingDetail { get; set; }
        /// <summary>The exchangePenalty property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount? ExchangePenalty { get; set; }
        /// <summary>The refundDetail property</summary>
        public global::FenvaTo.RestClient.Models.RefundDetail? RefundDetail { get; set; }
        /// <summary>The residualValue property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyAmount? ResidualValue { get; set; }
        /// <summary>The voidDetail property</summary>
        public global::FenvaTo.RestClient.Models.VoidDetail? VoidDetail { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.DocumentDetailHistory"/> and sets the default values.
        /// </summary>
        public DocumentDetailHistory()
        {
            // Empty by default, so that keys not listed below are kept for re-serialization.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentDetailHistory"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.DocumentDetailHistory CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns this exact class, and the node's content is ignored.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentDetailHistory();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // exchangePenalty and residualValue share the CurrencyAmount type. Swapping their keys
            // would compile but would exchange the two amounts. Keys are lower camel and
            // case-sensitive.
            return new Dictionary<string, Action<IParseNode>> {
                { "documentPricingDetail", n => { DocumentPricingDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentPricingDetail>(global::FenvaTo.RestClient.Models.DocumentPricingDetail.CreateFromDiscriminatorValue); } },
                { "exchangePenalty", n => { ExchangePenalty = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "refundDetail", n => { RefundDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.RefundDetail>(global::FenvaTo.RestClient.Models.RefundDetail.CreateFromDiscriminatorValue); } },
                { "residualValue", n => { ResidualValue = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "voidDetail", n => { VoidDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.VoidDetail>(global::FenvaTo.RestClient.Models.VoidDetail.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Null properties are handed to the writer unchanged. Whether they are skipped or
            // written as null depends on the writer implementation.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentPricingDetail>("documentPricingDetail", DocumentPricingDetail);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("exchangePenalty", ExchangePenalty);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.RefundDetail>("refundDetail", RefundDetail);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("residualValue", ResidualValue);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VoidDetail>("voidDetail", VoidDetail);
            // Extra data goes last, after all known properties.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
