using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base type for surcharges; AmenitySurchargesDetail extends it with a surcharge list.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AmenitySurcharges : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
#nullable restore
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>The TotalSurcharges property</summary>
        public float? TotalSurcharges { get; set; }
#nullable restore
#nullable enable
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
#nullable restore
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.AmenitySurcharges"/> and sets the default values.
        /// </summary>
        public AmenitySurcharges() {
            // AdditionalData starts empty and non-null, and the subtype inherits it.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AmenitySurcharges"/></returns>
        public static global::FenvaTo.RestClient.Models.AmenitySurcharges CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // "@type" is read before any field is parsed so the right subclass collects the
            // fields.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "AmenitySurchargesDetail" picks the subtype; a missing, null
            // or other value falls back to the base type, which drops the Surcharge list into
            // AdditionalData.
            return mappingValue switch {
                "AmenitySurchargesDetail" => new global::FenvaTo.RestClient.Models.AmenitySurchargesDetail(),
                _ => new global::FenvaTo.RestClient.Models.AmenitySurcharges(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"approximateInd", n => { ApproximateInd = n.GetBoolValue(); } },
                {"TotalSurcharges", n => { TotalSurcharges = n.GetFloatValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteFloatValue("TotalSurcharges", TotalSurcharges);
            // Writing Type under "@type" lets a reader pick the subtype again, as long as Type
            // holds the matching value.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
