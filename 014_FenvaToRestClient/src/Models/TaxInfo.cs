using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // A tax line with an amount, a currency and a breakdown. Its JSON keys are PascalCase apart
    // from "@type".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TaxInfo : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets additional data</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Amount of a tax.</summary>
        public float? Amount { get; set; }
#nullable enable
        /// <summary>3-character ISO currency code.&lt;br&gt; &lt;b&gt;USD&lt;/b&gt;: United States of America, Dollar&lt;br&gt; &lt;b&gt;GPB&lt;/b&gt;: United Kingdom, Pound Sterling&lt;br&gt; &lt;b&gt;EUR&lt;/b&gt;: European Union, Euro&lt;br&gt; &lt;b&gt;JPY&lt;/b&gt;: Japan, Yen&lt;br&gt; &lt;b&gt;AUD&lt;/b&gt;: Australia, Dollar&lt;br&gt; &lt;b&gt;CAD&lt;/b&gt;: Canada, Dollar</summary>
        public global::FenvaTo.RestClient.Models.CurrencyCode? CurrencyCode { get; set; }
#nullable restore
#nullable enable
        /// <summary>The collection of taxes applied to this cost.</summary>
        public List<global::FenvaTo.RestClient.Models.TaxBreakdown>? TaxBreakdown { get; set; }
        /// <summary>Unique code of the tax being applied.</summary>
        public string? TaxCode { get; set; }
        /// <summary>Specifies the data type of the RESTful response. It is required for all messages returned in the RESTful format.  See the Universal Services RESTful section in the Travelport Universal APIsInternational Release Guide for valid values.</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TaxInfo"/> and sets the default values.
        /// </summary>
        public TaxInfo()
        {
            // AdditionalData is never null after construction, so Serialize can pass it straight
            // to the writer.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TaxInfo"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TaxInfo CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator check is made, so any "@type" value still produces a TaxInfo.
            return new global::FenvaTo.RestClient.Models.TaxInfo();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "Amount" is read as a float. Its value goes through single precision, so currency
            // amounts with many digits can lose precision when read or written.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Amount", n => { Amount = n.GetFloatValue(); } },
                { "CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                { "TaxBreakdown", n => { TaxBreakdown = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TaxBreakdown>(global::FenvaTo.RestClient.Models.TaxBreakdown.CreateFromDiscriminatorValue)?.AsList(); } },
                { "TaxCode", n => { TaxCode = n.GetStringValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Fields are written in the same order as the deserializer map. A null value is passed
            // to the writer, which decides whether to emit it.
            writer.WriteFloatValue("Amount", Amount);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TaxBreakdown>("TaxBreakdown", TaxBreakdown);
            writer.WriteStringValue("TaxCode", TaxCode);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
