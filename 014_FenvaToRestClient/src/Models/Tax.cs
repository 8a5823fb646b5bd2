using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // One tax entry, with no subtypes, so any marker in its payload is ignored.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Tax : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The codeAuthority property</summary>
        public string? CodeAuthority { get; set; }
        /// <summary>The currencyCode property</summary>
        public string? CurrencyCode { get; set; }
        /// <summary>The decimalAuthority property</summary>
        public string? DecimalAuthority { get; set; }
        /// <summary>The decimalPlace property</summary>
        public int? DecimalPlace { get; set; }
        /// <summary>The description property</summary>
        public string? Description { get; set; }
        /// <summary>The excludedFromTotalPriceInd property</summary>
        public bool? ExcludedFromTotalPriceInd { get; set; }
        /// <summary>The exemptInd property</summary>
        public bool? ExemptInd { get; set; }
        /// <summary>The includedInBase property</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? IncludedInBase { get; set; }
        /// <summary>The nonRefundableInd property</summary>
        public bool? NonRefundableInd { get; set; }
        /// <summary>The purpose property</summary>
        public string? Purpose { get; set; }
        /// <summary>The reportingAuthority property</summary>
        public string? ReportingAuthority { get; set; }
        /// <summary>The taxCode property</summary>
        public string? TaxCode { get; set; }
        /// <summary>The value property</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Tax"/> and sets the default values.
        /// </summary>
        public Tax()
        {
            // Starts empty so unknown fields are kept for the round trip.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Tax"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Tax CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Always the base type; there is no marker lookup.
            return new global::FenvaTo.RestClient.Models.Tax();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys are camelCase and must match the payload exactly; anything else ends up in
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"codeAuthority", n => { CodeAuthority = n.GetStringValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"decimalAuthority", n => { DecimalAuthority = n.GetStringValue(); } },
                {"decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"excludedFromTotalPriceInd", n => { ExcludedFromTotalPriceInd = n.GetBoolValue(); } },
                {"exemptInd", n => { ExemptInd = n.GetBoolValue(); } },
                {"includedInBase", n => { IncludedInBase = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                {"nonRefundableInd", n => { NonRefundableInd = n.GetBoolValue(); } },
                {"purpose", n => { Purpose = n.GetStringValue(); } },
                {"reportingAuthority", n => { ReportingAuthority = n.GetStringValue(); } },
                {"taxCode", n => { TaxCode = n.GetStringValue(); } },
                {"value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("codeAuthority", CodeAuthority);
            writer.WriteStringValue("currencyCode", CurrencyCode);
            writer.WriteStringValue("decimalAuthority", DecimalAuthority);
            // The decimal place is stored next to the float value and is never applied to it here.
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteStringValue("description", Description);
            writer.WriteBoolValue("excludedFromTotalPriceInd", ExcludedFromTotalPriceInd);
            writer.WriteBoolValue("exemptInd", ExemptInd);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("includedInBase", IncludedInBase);
            writer.WriteBoolValue("nonRefundableInd", NonRefundableInd);
            writer.WriteStringValue("purpose", Purpose);
            writer.WriteStringValue("reportingAuthority", ReportingAuthority);
            writer.WriteStringValue("taxCode", TaxCode);
            writer.WriteFloatValue("value", Value);
            // Unknown fields go last so they survive the round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
