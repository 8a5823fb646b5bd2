using global::System;
using global::System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class Commission : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Nullable enum, so an absent "application" field stays null.
        /// </summary>
        public global::FenvaTo.RestClient.Models.CommissionEnum? Application { get; set; }
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Commission"/> and sets the default values.
        /// </summary>
        public Commission()
        {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Commission"/></returns>
        public static global::FenvaTo.RestClient.Models.Commission CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // GetChildNode returns null when "@type" is missing, and the null-conditional then
            // yields null, which falls to the base class.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // The match is exact and case-sensitive. For example, "commissionAmount" would not
            // match and would produce a plain Commission, losing the Amount field.
            return mappingValue switch
            {
                "CommissionAmount" => new global::FenvaTo.RestClient.Models.CommissionAmount(),
                "CommissionPercent" => new global::FenvaTo.RestClient.Models.CommissionPercent(),
                _ => new global::FenvaTo.RestClient.Models.Commission(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>
            {
                { "application", n => { Application = n.GetEnumValue<global::FenvaTo.RestClient.Models.CommissionEnum>(); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // The Type string is written as stored and is not derived from the runtime subtype, so
            // a subtype built in code must have Type set for the service to tell it apart.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.CommissionEnum>("application", Application);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
