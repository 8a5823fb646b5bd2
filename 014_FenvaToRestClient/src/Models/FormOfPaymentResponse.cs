using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response carrying a single form of payment; it is typed as the identifier class, so no
    /// variant selection happens here.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentResponse : BaseResponse, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The FormOfPayment property
        /// </summary>
#pragma warning disable CS1591
        public FormOfPaymentIdentifier FormOfPayment
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentResponse"/> and sets the default values.
        /// </summary>
        public FormOfPaymentResponse() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always creates this class; the base response's own fields are read through the
            // inherited map.
            return new FormOfPaymentResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copies the base response map and adds the form of payment key.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "FormOfPayment", n => { FormOfPayment = n.GetObjectValue<FormOfPaymentIdentifier>(global::FenvaTo.RestClient.Models.FormOfPaymentIdentifier.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base response fields are written before the form of payment.
            base.Serialize(writer);
            writer.WriteObjectValue<FormOfPaymentIdentifier>("FormOfPayment", FormOfPayment);
        }
    }
}
