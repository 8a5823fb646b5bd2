using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class EMDSummary : global::FenvaTo.RestClient.Models.EMD, IParsable 
    {
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.EMDSummary CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The new modifier hides the EMD factory so callers asking for an EMDSummary get this
            // type, not whatever the base factory would choose.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.EMDSummary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The base map is copied, so this type reads exactly the EMD fields and adds none of
            // its own.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers());
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            // All output comes from the base class; any field added here must also be written
            // after this call.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            base.Serialize(writer);
        }
    }
}
