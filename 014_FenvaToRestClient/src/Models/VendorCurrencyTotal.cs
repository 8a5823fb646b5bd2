using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Model for a total in one vendor currency, split into base, taxes and fees; unmapped JSON
    // fields are kept in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class VendorCurrencyTotal : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
        /// <summary>Base amount pertaining to the specified currency when the total amount is composed of a base and taxes or fees.</summary>
        public float? Base { get; set; }
        /// <summary>The CurrencyCode property</summary>
        public CurrencyCode? CurrencyCode { get; set; }
        /// <summary>Source of currency conversion.</summary>
        public CurrencySourceEnum? CurrencySource { get; set; }
        /// <summary>The Fees property</summary>
        public Fees? Fees { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.VendorCurrencyTotal"/> and sets the default values.
        /// </summary>
        public VendorCurrencyTotal()
        {
            // Type defaults to the "VendorCurrencyTotal" discriminator, so a new instance
            // serializes with "@type" set even if the caller never assigns it. A parsed "@type"
            // overwrites this default.
            AdditionalData = new Dictionary<string, object>();
            Type = "VendorCurrencyTotal";
        }
        /// <summary>The Taxes property</summary>
        public global::FenvaTo.RestClient.Models.Taxes? Taxes { get; set; }
#nullable disable
        /// <summary>Total cost of the item in the specified currency.</summary>
        public float? Total { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        public static global::FenvaTo.RestClient.Models.VendorCurrencyTotal CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always returns this exact class; the discriminator value in the node is not
            // consulted.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.VendorCurrencyTotal();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Base and Total are read as float, so large or many-digit amounts keep only about
            // seven significant digits; for example 12345678.9 reads back as 12345679.
            // "approximateInd" and "currencySource" are lower camel case, the rest start with a
            // capital.
            return new Dictionary<string, Action<IParseNode>>
            {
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
        public virtual void Serialize(ISerializationWriter writer)
        {
            // Null properties are passed straight to the writer, which decides whether to omit
            // them.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CurrencySourceEnum>("currencySource", CurrencySource);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Fees>("Fees", Fees);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Taxes>("Taxes", Taxes);
            writer.WriteFloatValue("Total", Total);
            writer.WriteStringValue("@type", Type);
            // Written after the mapped fields so parsed unknown data is echoed back on the next
            // request.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
