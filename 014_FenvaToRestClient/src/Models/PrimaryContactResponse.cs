using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response holding one contact reference, with shared response fields handled by BaseResponse.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContactResponse : BaseResponse, IParsable {
        /// <summary>The PrimaryContact property</summary>
        public PrimaryContactID PrimaryContact { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactResponse"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public new static global::FenvaTo.RestClient.Models.PrimaryContactResponse CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Hides BaseResponse's factory, so this type is only produced when requested by its
            // static type.
            return new global::FenvaTo.RestClient.Models.PrimaryContactResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Copies the base deserializers first; adding a key already present in the base map
            // would throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"PrimaryContact", n => { PrimaryContact = n.GetObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactID>(global::FenvaTo.RestClient.Models.PrimaryContactID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields go first, then the single contact.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactID>("PrimaryContact", PrimaryContact);
        }
    }
}
