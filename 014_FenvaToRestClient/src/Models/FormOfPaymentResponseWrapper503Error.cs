using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Error body for a 503 reply, thrown as an ApiException; it declares no fields, so the whole
    /// body ends up in AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentResponseWrapper503Error : global::Microsoft.Kiota.Abstractions.ApiException, IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <inheritdoc />
        public override string Message { get => base.Message; }
        /// <summary>
        /// Instantiates a new <see cref="FormOfPaymentResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public FormOfPaymentResponseWrapper503Error()
        {
            // Needed because every key of the error body is collected here.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPaymentResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always creates this class; there is no marker to inspect.
            return new FormOfPaymentResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Empty map, so no JSON key has a declared handler and every key is treated as
            // additional data.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only the collected additional data is written back.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
