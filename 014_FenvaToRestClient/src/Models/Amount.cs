using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Priced amount with a base, a total, taxes and fees; amounts are floats, so cent values may
    // not be stored exactly.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class Amount : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
#nullable restore
#nullable enable
        /// <summary>Defines the basic element of the value of the amount where number of digits to the right of the decimal are indicated by decimalPlaces.</summary>
        public float? Base { get; set; }
#nullable restore
#nullable enable
        /// <summary>The CurrencyCode property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyCode? CurrencyCode { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The currencySource property</summary>
        public global::FenvaTo.RestClient.Models.CurrencySourceEnum? CurrencySource { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Fees property</summary>
        public global::FenvaTo.RestClient.Models.Fees? Fees { get; set; }
#nullable restore
#nullable enable
        /// <summary>The Taxes property</summary>
        public global::FenvaTo.RestClient.Models.Taxes? Taxes { get; set; }
#nullable restore
#nullable enable
        /// <summary>The total property</summary>
        public float? Total { get; set; }
#nullable restore
#nullable enable
        /// <summary>The type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Amount"/> and sets the default values.
        /// </summary>
        public Amount() {
            AdditionalData = new Dictionary<string, object>();
            // Type defaults to "Amount" so a new instance writes a "@type" value; reading a
            // payload overwrites it, even with null when "@type" is null.
            Type = "Amount";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Amount"/></returns>
        public static global::FenvaTo.RestClient.Models.Amount CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The factory does not look at "@type", so the Type value never selects a subclass
            // here.
            return new global::FenvaTo.RestClient.Models.Amount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"approximateInd", n => { ApproximateInd = n.GetBoolValue(); } },
                {"Base", n => { Base = n.GetFloatValue(); } },
                {"CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"currencySource", n => { CurrencySource = n.GetEnumValue<global::FenvaTo.RestClient.Models.CurrencySourceEnum>(); } },
                {"Fees", n => { Fees = n.GetObjectValue<global::FenvaTo.RestClient.Models.Fees>(global::FenvaTo.RestClient.Models.Fees.CreateFromDiscriminatorValue); } },
                {"Taxes", n => { Taxes = n.GetObjectValue<global::FenvaTo.RestClient.Models.Taxes>(global::FenvaTo.RestClient.Models.Taxes.CreateFromDiscriminatorValue); } },
                {"Total", n => { Total = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            // Base and Total are written separately; nothing here checks that Total equals Base
            // plus Taxes and Fees.
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CurrencySourceEnum>("currencySource", CurrencySource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            writer.WriteFloatValue("Total", Total);
            writer.WriteStringValue("@type", Type);
            // Unknown fields are written last, after "@type".
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
