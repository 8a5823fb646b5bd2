using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    [System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPayment : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Name of the organization, state or country authority that issued the document</summary>
        public string DocumentIssuer { get; set; }
        /// <summary>Document number according to the document type</summary>
        public string DocumentNumber { get; set; }
        public DocumentTypeEnum? DocumentType { get; set; }
        /// <summary>Form of payment value presented in encrypted form.</summary>
        public string EncryptedValue { get; set; }
        public FormOfPaymentTypeEnum? Value { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new FormOfPayment and sets the default values.
        /// </summary>
        public FormOfPayment() {
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPayment CreateFromDiscriminatorValue(IParseNode parseNode) {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new FormOfPayment();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"documentIssuer", n => { DocumentIssuer = n.GetStringValue(); } },
                {"documentNumber", n => { DocumentNumber = n.GetStringValue(); } },
                {"documentType", n => { DocumentType = n.GetEnumValue<DocumentTypeEnum>(); } },
                {"encryptedValue", n => { EncryptedValue = n.GetStringValue(); } },
                {"value", n => { Value = n.GetEnumValue<FormOfPaymentTypeEnum>(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("documentIssuer", DocumentIssuer);
            writer.WriteStringValue("documentNumber", DocumentNumber);
            writer.WriteEnumValue<DocumentTypeEnum>("documentType", DocumentType);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteEnumValue<FormOfPaymentTypeEnum>("value", Value);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
