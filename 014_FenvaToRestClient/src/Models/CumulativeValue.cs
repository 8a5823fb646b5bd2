using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Serialization.Json;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Generated type CumulativeValue.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class CumulativeValue : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
        /// <summary>The Base property</summary>
        public float? Base { get; set; }
        /// <summary>The CurrencyCode property</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>The currencySource property</summary>
        public CurrencySourceEnum? CurrencySource { get; set; }
        /// <summary>The Fees property</summary>
        public Fees? Fees { get; set; }
        /// <summary>The Taxes property</summary>
        public Taxes? Taxes { get; set; }
        /// <summary>The Total property</summary>
        public float? Total { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.CumulativeValue"/> and sets the default values.
        /// </summary>
        public CumulativeValue() {
            // AdditionalData starts empty and non-null, so the parser can add unknown keys without
            // a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CumulativeValue"/></returns>
        public static global::FenvaTo.RestClient.Models.CumulativeValue CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The "@type" value is never read here, so a body tagged with a subtype still comes
            // back as a plain CumulativeValue. A null parse node throws instead of yielding an
            // empty instance.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CumulativeValue();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys must match the JSON names exactly, including their mixed casing
            // ("approximateInd" but "Base"). A key that matches none of these is kept in
            // AdditionalData instead of a property. A fresh dictionary is built on every call, so
            // callers may change it.
            return new Dictionary<string, Action<IParseNode>> {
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
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Each property is written under the same key its deserializer reads, so a read
            // followed by a write round-trips the known fields.
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteEnumValue<CurrencySourceEnum>("currencySource", CurrencySource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            writer.WriteFloatValue("Total", Total);
            writer.WriteStringValue("@type", Type);
            // Unknown fields kept from parsing are written last, after the named ones. This keeps
            // them in the output on a round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
