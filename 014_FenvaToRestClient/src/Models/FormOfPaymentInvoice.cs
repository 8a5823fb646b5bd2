using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Invoice variant of the form of payment; adds the invoice number to the inherited fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentInvoice : FormOfPaymentID, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// The InvoiceNumber property
        /// </summary>
#pragma warning disable CS1591
        public string InvoiceNumber
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Creates a new instance of the <see cref="FormOfPaymentInvoice"/> and sets the default values.
        /// </summary>
        public FormOfPaymentInvoice() : base()
        {
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new FormOfPaymentInvoice CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Creates this class directly; choosing the variant by marker is done only by the base
            // factory.
            return new FormOfPaymentInvoice();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Starts from the base map so the reference, id, identifier and type marker are still
            // read.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                { "InvoiceNumber", n => { InvoiceNumber = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields go first, including the inherited additional data, then the invoice
            // number.
            base.Serialize(writer);
            writer.WriteStringValue("InvoiceNumber", InvoiceNumber);
        }
    }
}
