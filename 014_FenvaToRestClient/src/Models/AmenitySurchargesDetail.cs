using Microsoft.Kiota.Abstractions.Extensions;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Subtype chosen by the base factory when "@type" equals "AmenitySurchargesDetail"; adds a
    // Surcharge list.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class AmenitySurchargesDetail : global::FenvaTo.RestClient.Models.AmenitySurcharges, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
#nullable enable
        /// <summary>The Surcharge property</summary>
        public List<global::FenvaTo.RestClient.Models.Surcharge>? Surcharge { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.AmenitySurchargesDetail"/></returns>
        new public static global::FenvaTo.RestClient.Models.AmenitySurchargesDetail CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The "new" modifier hides the base factory; calling this one skips the "@type" check
            // and always builds the detail type.
            return new global::FenvaTo.RestClient.Models.AmenitySurchargesDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            // Starts from the base map so the base fields are still read; the Surcharge key is
            // added on top.
            return new Dictionary<string, Action<global::Microsoft.Kiota.Abstractions.Serialization.IParseNode>>(base.GetFieldDeserializers()) {
                {"Surcharge", n => { Surcharge = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Surcharge>(global::FenvaTo.RestClient.Models.Surcharge.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Writes the base fields and AdditionalData first, so Surcharge comes after the
            // unknown fields in the output.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Surcharge>("Surcharge", Surcharge);
        }
    }
}
#pragma warning restore CS1591
