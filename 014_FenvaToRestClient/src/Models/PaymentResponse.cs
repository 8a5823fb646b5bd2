#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Base payment response returned by request.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentResponse : global::FenvaTo.RestClient.Models.BaseResponse, IParsable
    {
        public global::FenvaTo.RestClient.Models.PaymentIdentifier Payment { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // Always creates the base response type; no discriminator is checked.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PaymentResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base deserializers first and then adds "Payment". A key equal to one of
            // the base keys would throw during initialisation, because collection-initializer Add
            // rejects duplicates.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"Payment", n => { Payment = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentIdentifier>(global::FenvaTo.RestClient.Models.PaymentIdentifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Base fields, and with them any additional data the base writes, come before
            // "Payment" in the output.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentIdentifier>("Payment", Payment);
        }
    }
}
#pragma warning restore CS0618
