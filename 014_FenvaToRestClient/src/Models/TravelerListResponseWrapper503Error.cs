using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Exception type thrown for a 503 on the traveller list call; it is both an ApiException and a
    /// parsable model so the error body can be read into it.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TravelerListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc/>
        public override string? Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::FenvaTo.RestClient.Models.TravelerListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public TravelerListResponseWrapper503Error() {
            // The error body has no named fields, so everything read from it ends up in this
            // dictionary.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.TravelerListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A fresh instance is returned for every error body, so no state is shared between
            // failures.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TravelerListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // An empty map sends every key in the error body to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only AdditionalData is written; the exception message and other ApiException state
            // are not serialised.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
