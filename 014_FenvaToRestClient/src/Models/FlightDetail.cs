#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System.Linq;
using System;
namespace FenvaTo.RestClient.Models {
    // FlightDetail adds only the availability source code to Flight; every other field comes from
    // the Flight and FlightID chain.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class FlightDetail : global::FenvaTo.RestClient.Models.Flight, IParsable {
    #pragma warning restore CS1591
        /// <summary>Source of availability for the given product, indicating features such as yield management or consolidation of inventory from all sources.</summary>
        public global::FenvaTo.RestClient.Models.AvailabilitySourceCodeENUM? AvailabilitySourceCode { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.FlightDetail"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.FlightDetail CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No discriminator is read, so any node parsed through this factory becomes a
            // FlightDetail whatever its "@type" says.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.FlightDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The copied base map keeps every Flight and FlightID key; only
            // "AvailabilitySourceCode" is added here.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"AvailabilitySourceCode", n => { AvailabilitySourceCode = n.GetEnumValue<global::FenvaTo.RestClient.Models.AvailabilitySourceCodeENUM>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // All Flight and FlightID fields, including the additional data, are written before
            // the availability source code.
            base.Serialize(writer);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.AvailabilitySourceCodeENUM>("AvailabilitySourceCode", AvailabilitySourceCode);
        }
    }
}
#pragma warning restore CS0618
