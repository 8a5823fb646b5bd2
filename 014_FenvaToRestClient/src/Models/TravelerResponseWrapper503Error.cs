using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Exception thrown for a 503 on the single-traveller call; the error body is read into it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc/>
        public override string? Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public TravelerResponseWrapper503Error() {
            // Every key in the error body is kept here, because no fields are declared.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always the same type; nothing in the body selects a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Empty on purpose, so unknown fields are collected rather than dropped.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Only the extra data is written back; the Message and other exception state are not
            // included.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
