using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    #pragma warning disable CS1591
    /// <summary>
    /// Error raised for a 503 response from the document overrides operation. Because it is an
    /// ApiException, callers catch it instead of reading it as a model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Documentoverrides503Error : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described by the model.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Keeps the message from the ApiException base. No field from the error body feeds into
        /// it.
        /// </summary>
        public override string Message { get => base.Message; }
        /// <summary>
        /// AdditionalData must be non-null before parsing, because every field of the error body
        /// lands there.
        /// </summary>
        public Documentoverrides503Error() : base() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Documentoverrides503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Documentoverrides503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always returns this type. The error body has no discriminator.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.Documentoverrides503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // No named fields are mapped. Every property in the 503 body is stored in
            // AdditionalData, keyed by its JSON name.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Writes only AdditionalData, so a parsed error is written back with the same unmapped
            // fields it was read with.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
