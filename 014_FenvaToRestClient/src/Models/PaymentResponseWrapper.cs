#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentResponseWrapper : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Holds properties next to "PaymentResponse" that the model does not name.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>response returned by request.</summary>
        public global::FenvaTo.RestClient.Models.PaymentResponse PaymentResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentResponseWrapper"/> and sets the default values.
        /// </summary>
        public PaymentResponseWrapper()
        {
            // Initialised so a response with only unknown properties still parses without a null
            // check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // The wrapper has no subtypes; the nested response is built by PaymentResponse's own
            // factory.
            return new global::FenvaTo.RestClient.Models.PaymentResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only the "PaymentResponse" key, in PascalCase, is recognised; anything else goes to
            // AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"PaymentResponse", n => { PaymentResponse = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentResponse>(global::FenvaTo.RestClient.Models.PaymentResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // A missing response is written as null input to the writer, not replaced with an
            // empty object.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentResponse>("PaymentResponse", PaymentResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
