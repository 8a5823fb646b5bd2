using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    [GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ApproximateRate : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Base Rate.</summary>
        public CurrencyAmount? BaseRate { get; set; }
        /// <summary>Drop Off Charge.</summary>
        public CurrencyAmount? DropOffCharge { get; set; }
        /// <summary>Estimated Total Amount.</summary>
        public CurrencyAmount? EstimatedTotalAmount { get; set; }
        /// <summary>Extra Mileage Charge.</summary>
        public CurrencyAmount? ExtraMileageCharge { get; set; }
        /// <summary>Rate For Period.</summary>
        public CurrencyAmount? RateForPeriod { get; set; }
        /// <summary>Type.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="ApproximateRate"/> and sets the default values.
        /// </summary>
        public ApproximateRate()
        {
            AdditionalData = new Dictionary<string, object>();
        }

#nullable restore
#pragma warning disable CS1591
        public static ApproximateRate CreateFromDiscriminatorValue(IParseNode parseNode)
#pragma warning restore CS1591
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new ApproximateRate();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "BaseRate", n => { BaseRate = n.GetObjectValue<CurrencyAmount>(FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "DropOffCharge", n => { DropOffCharge = n.GetObjectValue<CurrencyAmount>(FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "EstimatedTotalAmount", n => { EstimatedTotalAmount = n.GetObjectValue<CurrencyAmount>(FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "ExtraMileageCharge", n => { ExtraMileageCharge = n.GetObjectValue<CurrencyAmount>(FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "RateForPeriod", n => { RateForPeriod = n.GetObjectValue<CurrencyAmount>(FenvaTo.RestClient.Models.CurrencyAmount.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<CurrencyAmount>("BaseRate", BaseRate);
            writer.WriteObjectValue<CurrencyAmount>("DropOffCharge", DropOffCharge);
            writer.WriteObjectValue<CurrencyAmount>("EstimatedTotalAmount", EstimatedTotalAmount);
            writer.WriteObjectValue<CurrencyAmount>("ExtraMileageCharge", ExtraMileageCharge);
            writer.WriteObjectValue<CurrencyAmount>("RateForPeriod", RateForPeriod);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
