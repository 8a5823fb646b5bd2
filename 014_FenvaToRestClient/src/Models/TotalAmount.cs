using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TotalAmount type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TotalAmount : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets or sets the approximateInd property value. Approximate indicator.</summary>
        public bool? ApproximateInd { get; set; }
        /// <summary>Gets or sets the Base property value. Air purchase fare based on IATA currency code decimal placement represented by the currencyCode attribute.</summary>
        public float? Base { get; set; }
        /// <summary>Gets or sets the CurrencyCode property value. Information on currency code.</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>Gets or sets the currencySource property value. Source for currency conversion.</summary>
        public CurrencySourceEnum? CurrencySource { get; set; }
        /// <summary>Gets or sets the Fees property value. List of fees that make up the charge for an air ticket.</summary>
        public Fees? Fees { get; set; }
        /// <summary>Gets or sets the Taxes property value. List of all the taxes applicable on an air ticket.</summary>
        public Taxes? Taxes { get; set; }
        /// <summary>Gets or sets the Total property value. Total amount of the air ticket purchase based on IATA currency code decimal placement represented by the currencyCode attribute. Total is the sum of the Base and Taxes.</summary>
        public float? Total { get; set; }
        /// <summary>Gets or sets the Type property value. The type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TotalAmount"/> and sets the default values.
        /// </summary>
        public TotalAmount()
        {
            // AdditionalData is created here so unknown properties have somewhere to go when read.
            AdditionalData = new Dictionary<string, object>();
            // Type defaults to "TotalAmount", so a new instance sends "@type" even when the caller
            // never sets it; a payload carrying "@type" overwrites it when read.
            Type = "TotalAmount";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TotalAmount"/></returns>
        public static global::FenvaTo.RestClient.Models.TotalAmount CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A TotalAmount is always created, and its constructor presets Type before any field
            // is read.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TotalAmount();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys "approximateInd" and "currencySource" are lowercase while the amount keys start
            // uppercase; a case mismatch routes the value to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"approximateInd", n => { ApproximateInd = n.GetBoolValue(); } },
                {"Base", n => { Base = n.GetFloatValue(); } },
                {"CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                {"currencySource", n => { CurrencySource = n.GetEnumValue<CurrencySourceEnum>(); } },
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
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteEnumValue<CurrencySourceEnum>("currencySource", CurrencySource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            // Total is sent as set; nothing checks it against Base plus Taxes, and both are float,
            // so cents can drift on large values.
            writer.WriteFloatValue("Total", Total);
            // Because of the constructor default, "@type" is written as "TotalAmount" unless Type
            // was changed or cleared.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
