using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CurrencyAmount.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CurrencyAmount : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
        /// <summary>The code property</summary>
        public string? Code { get; set; }
        /// <summary>The currencySource property</summary>
        public CurrencySourceEnum? CurrencySource { get; set; }
        /// <summary>The minorUnit property</summary>
        public int? MinorUnit { get; set; }
        /// <summary>The value property</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CurrencyAmount"/> and sets the default values.
        /// </summary>
        public CurrencyAmount() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CurrencyAmount"/></returns>
        public static global::FenvaTo.RestClient.Models.CurrencyAmount CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "@type" value is never read here, so the result is always a CurrencyAmount. A
            // null parse node throws.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CurrencyAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are matched exactly, in their lower-camel JSON form. Any other key is kept in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
                {"approximateInd", n => { ApproximateInd = n.GetBoolValue(); } },
                {"code", n => { Code = n.GetStringValue(); } },
                {"currencySource", n => { CurrencySource = n.GetEnumValue<global::FenvaTo.RestClient.Models.CurrencySourceEnum>(); } },
                {"minorUnit", n => { MinorUnit = n.GetIntValue(); } },
                {"value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteStringValue("code", Code);
            writer.WriteEnumValue<CurrencySourceEnum>("currencySource", CurrencySource);
            writer.WriteIntValue("minorUnit", MinorUnit);
            writer.WriteFloatValue("value", Value);
            // Unknown fields go last, so a parsed object writes back everything it read.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
