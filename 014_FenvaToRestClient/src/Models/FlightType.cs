using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FlightType : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Expresses the connection type to prefer for flight results.</summary>
        public ConnectionTypeEnum? ConnectionType { get; set; }
        public bool? ExcludeInterlineConnectionsInd { get; set; }
        /// <summary>Discriminator value for the Universal Product Type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new FlightType and sets the default values.
        /// </summary>
        public FlightType() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FlightType CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FlightType();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"connectionType", n => { ConnectionType = n.GetEnumValue<ConnectionTypeEnum>(); } },
                {"excludeInterlineConnectionsInd", n => { ExcludeInterlineConnectionsInd = n.GetBoolValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<ConnectionTypeEnum>("connectionType", ConnectionType);
            writer.WriteBoolValue("excludeInterlineConnectionsInd", ExcludeInterlineConnectionsInd);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
