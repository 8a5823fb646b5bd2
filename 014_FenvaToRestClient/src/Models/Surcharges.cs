using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
namespace FenvaTo.RestClient.Models {
    // Total of surcharges; the @type marker "SurchargesDetail" switches to the subtype that
    // carries the single entries.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class Surcharges : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approximateInd property</summary>
        public bool? ApproximateInd { get; set; }
        /// <summary>The TotalSurcharges property</summary>
        public float? TotalSurcharges { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Surcharges"/> and sets the default values.
        /// </summary>
        public Surcharges()
        {
            // Starts empty so unknown fields are kept and written back out.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Surcharges"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Surcharges CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            // A null node is rejected before the marker lookup.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact string "SurchargesDetail" selects the subtype; anything else, or no
            // marker, gives this base type.
            return mappingValue switch
            {
                "SurchargesDetail" => new global::FenvaTo.RestClient.Models.SurchargesDetail(),
                _ => new global::FenvaTo.RestClient.Models.Surcharges(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // "approximateInd" is camelCase while "TotalSurcharges" is PascalCase; both must match
            // the payload exactly.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"approximateInd", n => { ApproximateInd = n.GetBoolValue(); } },
                {"TotalSurcharges", n => { TotalSurcharges = n.GetFloatValue(); } },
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
            writer.WriteBoolValue("approximateInd", ApproximateInd);
            writer.WriteFloatValue("TotalSurcharges", TotalSurcharges);
            // The marker is written back so a later read rebuilds the same subtype.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
