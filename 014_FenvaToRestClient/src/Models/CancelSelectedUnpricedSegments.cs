#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Picks the unpriced flight segments to cancel; chosen by CancelUnpricedSegments when
    // "objectType" is "CancelSelectedUnpricedSegments".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelSelectedUnpricedSegments : global::FenvaTo.RestClient.Models.CancelUnpricedSegments, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>The flightSegmentSelection property</summary>
        public List<FlightSegmentSelection> FlightSegmentSelection { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.CancelSelectedUnpricedSegments CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CancelSelectedUnpricedSegments();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base map so "objectType" is read on this subtype too.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"flightSegmentSelection", n => { FlightSegmentSelection = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightSegmentSelection>(global::FenvaTo.RestClient.Models.FlightSegmentSelection.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The base writes "objectType" and AdditionalData before this subtype's list.
            base.Serialize(writer);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FlightSegmentSelection>("flightSegmentSelection", FlightSegmentSelection);
        }
    }
}
#pragma warning restore CS0618
