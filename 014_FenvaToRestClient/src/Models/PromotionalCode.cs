using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Holds a promotional code value and the supplier it applies to, and keeps any unrecognised
    /// fields.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class PromotionalCode : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Type of tariff supplier, such as airline</summary>
        public string SupplierCode { get; set; }
        /// <summary>Promotional code value</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PromotionalCode"/> and sets the default values.
        /// </summary>
        public PromotionalCode()
        {
            // Starts with an empty map so unknown fields read from JSON are kept for
            // reserialising.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static PromotionalCode CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is inspected; the node only has to be non-null.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new PromotionalCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "supplierCode" and "value" are mapped; any other key goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "supplierCode", n => { SupplierCode = n.GetStringValue(); } },
                { "value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("supplierCode", SupplierCode);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the known ones, so a round trip keeps them.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
