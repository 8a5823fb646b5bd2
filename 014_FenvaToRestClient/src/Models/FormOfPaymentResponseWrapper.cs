using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Outer JSON object whose only declared member is the response; other members are kept in
    /// AdditionalData.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentResponseWrapper : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The FormOfPaymentResponse property
        /// </summary>
#pragma warning disable CS1591
        public FormOfPaymentResponse FormOfPaymentResponse
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Instantiates a new <see cref="FormOfPaymentResponseWrapper"/> and sets the default values.
        /// </summary>
        public FormOfPaymentResponseWrapper()
        {
            // Empty map so unread members are kept and can be written back.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPaymentResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always returns the wrapper; the nested response is created later by its own factory
            // when its key is read.
            return new FormOfPaymentResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                { "FormOfPaymentResponse", n => { FormOfPaymentResponse = n.GetObjectValue<FormOfPaymentResponse>(global::FenvaTo.RestClient.Models.FormOfPaymentResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<FormOfPaymentResponse>("FormOfPaymentResponse", FormOfPaymentResponse);
            // Unknown members follow the declared one in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
