using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Seating chart with its cabins. It extends SeatingChartID, which already supplies id, "@type"
    // and AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeatingChart : global::FenvaTo.RestClient.Models.SeatingChartID, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Aircraft cabin class of service</summary>
        public List<global::FenvaTo.RestClient.Models.Cabin>? Cabin { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeatingChart"/></returns>
        public new static global::FenvaTo.RestClient.Models.SeatingChart CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Reached through SeatingChartID's factory when "@type" is "SeatingChart". Calling
            // this factory directly always yields SeatingChart, whatever the tag says.
            return new global::FenvaTo.RestClient.Models.SeatingChart();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map ("id", "@type") and adds "Cabin". Without the base copy, the id
            // and tag would be dropped.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"Cabin", n => { Cabin = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Cabin>(global::FenvaTo.RestClient.Models.Cabin.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Writes id, "@type" and AdditionalData, then the cabin list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Cabin>("Cabin", Cabin);
        }
    }
}
#pragma warning restore CS1591
