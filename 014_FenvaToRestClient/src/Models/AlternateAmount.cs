using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Amount in a second currency; Amount and RateOfExchange are single-precision floats, so large
    // or many-digit values lose precision, for example 1234567.89 becomes 1234568.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AlternateAmount : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>The amount property</summary>
        public float? Amount { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The currencyCode property</summary>
        public string? CurrencyCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The decimalPlace property</summary>
        public int? DecimalPlace { get; set; }
#nullable restore
#nullable enable
        /// <summary>The fareCalculation property</summary>
        public string? FareCalculation { get; set; }
#nullable restore
#nullable enable
        /// <summary>The rateOfExchange property</summary>
        public float? RateOfExchange { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AlternateAmount"/> and sets the default values.
        /// </summary>
        public AlternateAmount() {
            // AdditionalData starts empty and non-null so unread fields survive a round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AlternateAmount"/></returns>
        public static global::FenvaTo.RestClient.Models.AlternateAmount CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // This model has no subtypes, so the parse node's content does not affect which type
            // is created.
            return new global::FenvaTo.RestClient.Models.AlternateAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // Numbers are read as float and int; a value out of those ranges depends on the parse
            // node's handling.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"amount", n => { Amount = n.GetFloatValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                {"fareCalculation", n => { FareCalculation = n.GetStringValue(); } },
                {"rateOfExchange", n => { RateOfExchange = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Amount is written as stored; nothing here applies DecimalPlace or RateOfExchange to
            // it.
            writer.WriteFloatValue("amount", Amount);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteStringValue("fareCalculation", FareCalculation);
            writer.WriteFloatValue("rateOfExchange", RateOfExchange);
            // Unknown fields are written after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
