using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // Total taxes with TaxInfo entries; the marker "TaxesDetail" selects the detailed subtype.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Taxes : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The TaxInfo property</summary>
        public List<global::FenvaTo.RestClient.Models.TaxInfo>? TaxInfo { get; set; }
        /// <summary>The TotalTaxes property</summary>
        public float? TotalTaxes { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Taxes"/> and sets the default values.
        /// </summary>
        public Taxes()
        {
            // Starts empty so unknown fields are kept and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Taxes"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Taxes CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            // A null node throws before the marker lookup.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "TaxesDetail" selects the subtype; a missing or unknown marker
            // falls back to Taxes.
            return mappingValue switch
            {
                "TaxesDetail" => new global::FenvaTo.RestClient.Models.TaxesDetail(),
                _ => new global::FenvaTo.RestClient.Models.Taxes(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TaxInfo", n => { TaxInfo = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TaxInfo>(global::FenvaTo.RestClient.Models.TaxInfo.CreateFromDiscriminatorValue)?.AsList(); } },
                {"TotalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TaxInfo>("TaxInfo", TaxInfo);
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            // The marker is written back so a later read picks the same subtype.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
