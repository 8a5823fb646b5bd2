#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Price totals with currency data. The "@type" tag "PriceDetail" selects the more detailed
    // subtype when parsing.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Price : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Base property</summary>
        public float? Base { get; set; }
        /// <summary>The CurrencyCode property</summary>
        public global::FenvaTo.RestClient.Models.CurrencyCode? CurrencyCode { get; set; }
        /// <summary>The id property</summary>
        public string? Id { get; set; }
        /// <summary>The TotalFees property</summary>
        public float? TotalFees { get; set; }
        /// <summary>The TotalPrice property</summary>
        public float? TotalPrice { get; set; }
        /// <summary>The TotalTaxes property</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>The VendorCurrencyTotal property</summary>
        public global::FenvaTo.RestClient.Models.VendorCurrencyTotal? VendorCurrencyTotal { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Price"/> and sets the default values.
        /// </summary>
        public Price()
        {
            // Unknown price fields are kept here so a parsed price can be sent back unchanged.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Price"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Price CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" child gives null here, so parsing falls back to a plain Price.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only "PriceDetail" maps to a subtype; any other tag, including one from a newer
            // schema, gives a plain Price.
            return mappingValue switch
            {
                "PriceDetail" => new global::FenvaTo.RestClient.Models.PriceDetail(),
                _ => new global::FenvaTo.RestClient.Models.Price(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys mix "Base" style capitals with lower-case "id" and "@type", matching the JSON
            // names exactly; renaming one here stops that field being read.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "Base", n => { Base = n.GetFloatValue(); } },
                { "CurrencyCode", n => { CurrencyCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>(global::FenvaTo.RestClient.Models.CurrencyCode.CreateFromDiscriminatorValue); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "TotalFees", n => { TotalFees = n.GetFloatValue(); } },
                { "TotalPrice", n => { TotalPrice = n.GetFloatValue(); } },
                { "TotalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
                { "VendorCurrencyTotal", n => { VendorCurrencyTotal = n.GetObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>(global::FenvaTo.RestClient.Models.VendorCurrencyTotal.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null amount is written as nothing, so an unset total is absent from the JSON
            // rather than sent as zero.
            writer.WriteFloatValue("Base", Base);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CurrencyCode>("CurrencyCode", CurrencyCode);
            writer.WriteStringValue("id", Id);
            writer.WriteFloatValue("TotalFees", TotalFees);
            writer.WriteFloatValue("TotalPrice", TotalPrice);
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            writer.WriteStringValue("@type", Type);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.VendorCurrencyTotal>("VendorCurrencyTotal", VendorCurrencyTotal);
            // Unknown fields come last, after every named field.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
