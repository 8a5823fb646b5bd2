using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // One surcharge entry; it has no subtypes, so its factory ignores any marker in the payload.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Surcharge : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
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
        /// <summary>The purpose property</summary>
        public string? Purpose { get; set; }
        /// <summary>The reportingAuthority property</summary>
        public string? ReportingAuthority { get; set; }
        /// <summary>The surchargeApplication property</summary>
        public global::FenvaTo.RestClient.Models.ApplicationEnum? SurchargeApplication { get; set; }
        /// <summary>The surchargeCode property</summary>
        public string? SurchargeCode { get; set; }
        /// <summary>The surchargeFrequency property</summary>
        public global::FenvaTo.RestClient.Models.FrequencyEnum? SurchargeFrequency { get; set; }
        /// <summary>The value property</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Surcharge"/> and sets the default values.
        /// </summary>
        public Surcharge()
        {
            // Starts empty so JSON fields with no deserializer entry are kept and written back
            // out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Surcharge"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Surcharge CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Always builds the base type, with no marker lookup, because nothing derives from it.
            return new global::FenvaTo.RestClient.Models.Surcharge();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys here are camelCase, unlike the PascalCase totals in Surcharges, so a renamed
            // key silently drops the value into AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"codeAuthority", n => { CodeAuthority = n.GetStringValue(); } },
                {"currencyCode", n => { CurrencyCode = n.GetStringValue(); } },
                {"decimalAuthority", n => { DecimalAuthority = n.GetStringValue(); } },
                {"decimalPlace", n => { DecimalPlace = n.GetIntValue(); } },
                {"description", n => { Description = n.GetStringValue(); } },
                {"purpose", n => { Purpose = n.GetStringValue(); } },
                {"reportingAuthority", n => { ReportingAuthority = n.GetStringValue(); } },
                {"surchargeApplication", n => { SurchargeApplication = n.GetEnumValue<global::FenvaTo.RestClient.Models.ApplicationEnum>(); } },
                {"surchargeCode", n => { SurchargeCode = n.GetStringValue(); } },
                {"surchargeFrequency", n => { SurchargeFrequency = n.GetEnumValue<global::FenvaTo.RestClient.Models.FrequencyEnum>(); } },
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
            // The decimal place count is kept as its own field next to the float value and is not
            // applied to it here.
            writer.WriteIntValue("decimalPlace", DecimalPlace);
            writer.WriteStringValue("description", Description);
            writer.WriteStringValue("purpose", Purpose);
            writer.WriteStringValue("reportingAuthority", ReportingAuthority);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.ApplicationEnum>("surchargeApplication", SurchargeApplication);
            writer.WriteStringValue("surchargeCode", SurchargeCode);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.FrequencyEnum>("surchargeFrequency", SurchargeFrequency);
            writer.WriteFloatValue("value", Value);
            // Written last so unknown fields survive a read and write round trip.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
