using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // One tax given as a value plus reporting codes. Despite the class name, nothing here
    // restricts Value to a range.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TaxPercent : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets additional data</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>Human readable description of the tax.</summary>
        public string? Description { get; set; }
#nullable restore
        /// <summary>Indicates whether or not the tax is included in the Component amount.&lt;br/&gt; &lt;b&gt;YES&lt;/b&gt;: The tax is included in the Component amount. Also referred to a tax-inclusive.&lt;br/&gt; &lt;b&gt;NO:&lt;/b&gt; The tax is not included in the component amount. Also referred to as tax-exclusive.&lt;br/&gt; &lt;b&gt;Unknown:&lt;/b&gt; Whether or not the tax is included in the amount is unknown.</summary>
        public global::FenvaTo.RestClient.Models.YesNoUnknownEnum? IncludedInBase { get; set; }
#nullable enable
        /// <summary>Uniquely identifies a tax for reporting purposes.</summary>
        public string? Purpose { get; set; }
        /// <summary>Uniquely identifies the reporting authority (for example, Federal Government) for tax reporting purposes.</summary>
        public string? ReportingAuthority { get; set; }
        /// <summary>Unique code identifying the tax.</summary>
        public string? TaxCode { get; set; }
#nullable restore
        /// <summary>Part of the amount attributed to the tax.</summary>
        public float? Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TaxPercent"/> and sets the default values.
        /// </summary>
        public TaxPercent()
        {
            // The dictionary is created here so that unmatched JSON keys always have somewhere to
            // go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TaxPercent"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TaxPercent CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always builds a TaxPercent, since there is no subtype mapping.
            return new global::FenvaTo.RestClient.Models.TaxPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // All keys are camelCase and there is no "@type" entry, so an incoming "@type" ends up
            // in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "description", n => { Description = n.GetStringValue(); } },
                { "includedInBase", n => { IncludedInBase = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                { "purpose", n => { Purpose = n.GetStringValue(); } },
                { "reportingAuthority", n => { ReportingAuthority = n.GetStringValue(); } },
                { "taxCode", n => { TaxCode = n.GetStringValue(); } },
                { "value", n => { Value = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("description", Description);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("includedInBase", IncludedInBase);
            writer.WriteStringValue("purpose", Purpose);
            writer.WriteStringValue("reportingAuthority", ReportingAuthority);
            writer.WriteStringValue("taxCode", TaxCode);
            // Value is a float, so decimal rates such as 0.075 are stored only approximately.
            writer.WriteFloatValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
