using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A single baggage item, with its fee, measurements, quantity and flags for sale by piece or
    /// by weight.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class BaggageItem : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The BaggageFee property</summary>
        public CurrencyAmount BaggageFee { get; set; }
        /// <summary>The includedInOfferPrice property</summary>
        public YesNoUnknownEnum? IncludedInOfferPrice { get; set; }
        /// <summary>The Measurement property</summary>
        public List<global::FenvaTo.RestClient.Models.Measurement> Measurement { get; set; }
        /// <summary>The quantity property</summary>
        public int? Quantity { get; set; }
        /// <summary>The soldByPieceInd property</summary>
        public bool? SoldByPieceInd { get; set; }
        /// <summary>The soldByWeightInd property</summary>
        public bool? SoldByWeightInd { get; set; }
        /// <summary>The Text property</summary>
        public string Text { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new BaggageItem and sets the default values.
        /// </summary>
        public BaggageItem()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.BaggageItem CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the "@type" member is read only as a plain field.
            return new global::FenvaTo.RestClient.Models.BaggageItem();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"BaggageFee", n => { BaggageFee = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>(global::FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                {"includedInOfferPrice", n => { IncludedInOfferPrice = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                {"Measurement", n => { Measurement = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>(global::FenvaTo.RestClient.Models.Measurement.CreateFromDiscriminatorValue)?.AsList(); } },
                {"quantity", n => { Quantity = n.GetIntValue(); } },
                {"soldByPieceInd", n => { SoldByPieceInd = n.GetBoolValue(); } },
                {"soldByWeightInd", n => { SoldByWeightInd = n.GetBoolValue(); } },
                {"Text", n => { Text = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyAmount>("BaggageFee", BaggageFee);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("includedInOfferPrice", IncludedInOfferPrice);
            // Each Measurement is serialized through its own Serialize method, in list order.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Measurement>("Measurement", Measurement);
            writer.WriteIntValue("quantity", Quantity);
            writer.WriteBoolValue("soldByPieceInd", SoldByPieceInd);
            writer.WriteBoolValue("soldByWeightInd", SoldByWeightInd);
            writer.WriteStringValue("Text", Text);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
