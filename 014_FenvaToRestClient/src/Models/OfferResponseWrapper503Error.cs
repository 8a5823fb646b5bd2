#pragma warning disable CS0618, CS1591
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Error type for a 503 reply; because it is an exception it can be thrown, and its body is
    /// parsed like any model.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class OfferResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Read-only; the text always comes from the base exception, since this type declares no
        /// message field of its own.
        /// </summary>
        public override string Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.OfferResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public OfferResponseWrapper503Error() : base() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.OfferResponseWrapper503Error"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.OfferResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The node is only null-checked; no field is read to choose a type.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode)); return new global::FenvaTo.RestClient.Models.OfferResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // The map is empty, so every key in the error body goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>();
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Only the collected extra keys are written, because the type has no fields of its
            // own.
            _ = writer ?? throw new ArgumentNullException(nameof(writer)); writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618, CS1591
