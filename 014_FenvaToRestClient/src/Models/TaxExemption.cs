using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models
{
    // A standalone model with no base class. JSON keys it does not know end up in AdditionalData,
    // and are written back out on Serialize.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class TaxExemption : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Gets or sets additional data</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Indicates that all taxes are exempt.</summary>
        public bool? AllTaxesExemptInd { get; set; }
#nullable enable
        /// <summary>Collection of 2-digit ISO country codes, indicating the list of countries to which the tax exemption applies.</summary>
        public List<string>? Countries { get; set; }
        /// <summary>Collection of tax codes being exempt.</summary>
        public List<string>? TaxCodes { get; set; }
        /// <summary>Specifies the data type of the RESTful response. It is required for all messages returned in the RESTful format.  See the Universal Services RESTful section in the Travelport Universal APIsInternational Release Guide for valid values.</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TaxExemption"/> and sets the default values.
        /// </summary>
        public TaxExemption()
        {
            // AdditionalData starts as an empty dictionary, so unknown keys can be stored without
            // a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TaxExemption"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TaxExemption CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always a TaxExemption, even when "@type" names something else.
            return new global::FenvaTo.RestClient.Models.TaxExemption();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are camelCase here, unlike the PascalCase keys of TaxInfo. They must match the
            // service's JSON exactly, or the values fall through to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "allTaxesExemptInd", n => { AllTaxesExemptInd = n.GetBoolValue(); } },
                { "countries", n => { Countries = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                { "taxCodes", n => { TaxCodes = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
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
            writer.WriteBoolValue("allTaxesExemptInd", AllTaxesExemptInd);
            writer.WriteCollectionOfPrimitiveValues<string>("countries", Countries);
            writer.WriteCollectionOfPrimitiveValues<string>("taxCodes", TaxCodes);
            // "@type" is written back from Type as it was read. A new instance will leave it null
            // unless the caller sets it.
            writer.WriteStringValue("@type", Type);
            // Unknown keys are written last, after the known fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
