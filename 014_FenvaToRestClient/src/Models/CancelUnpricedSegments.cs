#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Base for cancelling unpriced segments; the "objectType" field decides whether all or only
    // selected segments are cancelled.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CancelUnpricedSegments : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The objectType property</summary>
        public CancelUnpricedSegmentsObjectTypeENUM? ObjectType { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.CancelUnpricedSegments"/> and sets the default values.
        /// </summary>
        public CancelUnpricedSegments() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CancelUnpricedSegments CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Reads the discriminator before any field is parsed so that the right subclass
            // receives the fields.
            var mappingValue = parseNode.GetChildNode("objectType")?.GetStringValue();
            // The match is exact and case-sensitive; a missing, null or unknown value falls back
            // to this base type, which silently drops subtype fields.
            return mappingValue switch {
                "CancelAllUnpricedSegments" => new global::FenvaTo.RestClient.Models.CancelAllUnpricedSegments(),
                "CancelSelectedUnpricedSegments" => new global::FenvaTo.RestClient.Models.CancelSelectedUnpricedSegments(),
                _ => new global::FenvaTo.RestClient.Models.CancelUnpricedSegments(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"objectType", n => { ObjectType = n.GetEnumValue<CancelUnpricedSegmentsObjectTypeENUM>(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // ObjectType is not set automatically by the subclasses, so it must be set by hand for
            // the service to see the subtype.
            writer.WriteEnumValue<CancelUnpricedSegmentsObjectTypeENUM>("objectType", ObjectType);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
