#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    #pragma warning restore CS1591
    /// <summary>
    /// Base of a small hierarchy: the factory may return PaidTaxesDetail, which keeps these fields
    /// and adds its own.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PaidTaxes : IAdditionalDataHolder, IParsable
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Basic taxes added.
        /// </summary>
        public float? TotalTaxes { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaidTaxes"/> and sets the default values.
        /// </summary>
        public PaidTaxes() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PaidTaxes"/></returns>
        public static global::FenvaTo.RestClient.Models.PaidTaxes CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // A missing "@type" node and an unknown value both lead to the base PaidTaxes. Only
            // the exact string "PaidTaxesDetail" picks the subtype.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if(mappingValueNode != null) {
                var mappingValue = mappingValueNode.GetStringValue();
                return mappingValue switch {
                    "PaidTaxesDetail" => new global::FenvaTo.RestClient.Models.PaidTaxesDetail(),
                    _ => new global::FenvaTo.RestClient.Models.PaidTaxes(),
                };
            }
            // Reached only when there is no "@type" node at all.
            return new global::FenvaTo.RestClient.Models.PaidTaxes();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"TotalTaxes", n => { TotalTaxes = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteFloatValue("TotalTaxes", TotalTaxes);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
