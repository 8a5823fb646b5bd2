#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// The fare breakdown text and the exchange rate used for pricing.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FareCalculation : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Concatenation of the pricing options and changes that leads to the total fare amount.</summary>
        public string FareCalculationString { get; set; }
        /// <summary>Pricing indicator used at time of the booking.</summary>
        public string PricingIndicator { get; set; }
        /// <summary>Rate of exchange when prices are quoted in a currency other than that of the point of sales (POS).</summary>
        public float? RateOfExchange { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.FareCalculation"/> and sets the default values.
        /// </summary>
        public FareCalculation() {
            // Starts empty so that unknown keys are kept.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FareCalculation"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.FareCalculation CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FareCalculation();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The exchange rate is read as float, so a rate with many decimal places can lose
            // precision.
            return new Dictionary<string, Action<IParseNode>> {
{ "fareCalculationString", n => { FareCalculationString = n.GetStringValue(); } },
                { "pricingIndicator", n => { PricingIndicator = n.GetStringValue(); } },
                { "rateOfExchange", n => { RateOfExchange = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("fareCalculationString", FareCalculationString);
            writer.WriteStringValue("pricingIndicator", PricingIndicator);
            // A null rate is passed to the writer as null; it is never replaced with zero.
            writer.WriteFloatValue("rateOfExchange", RateOfExchange);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
