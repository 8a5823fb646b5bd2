using global::System;
using global::System.Collections.Generic;
using global::System.Linq;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Kiota", "1.0.0")]
    public class CommissionPercent : global::FenvaTo.RestClient.Models.Commission, global::Microsoft.Kiota.Abstractions.Serialization.IParsable 
    {
        /// <summary>
        /// Stored as a float, so a value like 7.15 is not held exactly.
        /// </summary>
        public float? Percent { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.CommissionPercent"/></returns>
        public static new global::FenvaTo.RestClient.Models.CommissionPercent CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CommissionPercent();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers()
        {
            // The map copies the base map and adds "Percent". A duplicate key would throw here.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers())
            {
                { "Percent", n => { Percent = n.GetFloatValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // The base fields and unknown fields are written before Percent.
            base.Serialize(writer);
            writer.WriteFloatValue("Percent", Percent);
        }
    }
}
