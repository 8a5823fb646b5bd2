using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer JSON object placing a PrimaryContactResponse under a property of the same name.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PrimaryContactResponseWrapper : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The PrimaryContactResponse property</summary>
        public PrimaryContactResponse PrimaryContactResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PrimaryContactResponseWrapper"/> and sets the default values.
        /// </summary>
        public PrimaryContactResponseWrapper() {
            // Ensures unknown wrapper properties have a place to go during deserialization and are
            // emitted again on serialization.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.PrimaryContactResponseWrapper"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is inspected, so the result is always this exact class.
            return new global::FenvaTo.RestClient.Models.PrimaryContactResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary<string, Action<IParseNode>></returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"PrimaryContactResponse", n => { PrimaryContactResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactResponse>(global::FenvaTo.RestClient.Models.PrimaryContactResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // The inner response serializes its base fields and then its contact, as its own
            // Serialize defines.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PrimaryContactResponse>("PrimaryContactResponse", PrimaryContactResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
