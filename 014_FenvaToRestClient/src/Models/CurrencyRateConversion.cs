using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CurrencyRateConversion.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CurrencyRateConversion : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The ConversionRate property</summary>
        public ConversionRate? ConversionRate { get; set; }
        /// <summary>The SourceCurrency property</summary>
        public CurrencyCode? SourceCurrency { get; set; }
        /// <summary>The TargetCurrency property</summary>
        public CurrencyCode? TargetCurrency { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CurrencyRateConversion"/> and sets the default values.
        /// </summary>
        public CurrencyRateConversion() {
            // AdditionalData starts empty and non-null for the parser to fill.
            AdditionalData = new Dictionary<string, object>();
            // Type defaults to the class name, so a newly built object sends "@type" without the
            // caller setting it. Parsing replaces it with whatever "@type" holds, and only keeps
            // the default when the key is missing.
            Type = "CurrencyRateConversion";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CurrencyRateConversion"/></returns>
        public static global::FenvaTo.RestClient.Models.CurrencyRateConversion CreateFromDiscriminatorValue(IParseNode parseNode) {
            // "@type" is never consulted, so every node yields this class. A null node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CurrencyRateConversion();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // SourceCurrency and TargetCurrency both parse through CurrencyCode's factory, so they
            // share the same field rules. Keys are case-sensitive, and anything unmatched goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"ConversionRate", n => { ConversionRate = n.GetObjectValue<global::FenvaTo.RestClient.Models.ConversionRate>(global::FenvaTo.RestClient.Models.ConversionRate.CreateFromDiscriminatorValue); } },
                {"SourceCurrency", n => { SourceCurrency = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"TargetCurrency", n => { TargetCurrency = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ConversionRate>("ConversionRate", ConversionRate);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("SourceCurrency", SourceCurrency);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("TargetCurrency", TargetCurrency);
            // "@type" is written even when left at its default, unless a caller sets it to null.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
