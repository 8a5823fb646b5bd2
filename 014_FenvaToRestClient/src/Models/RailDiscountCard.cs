using System;
using System.Collections;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// A rail discount card made of a card number, a supplier code and a tariff value.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class RailDiscountCard : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Discount card number/code</summary>
        public string ReferenceNumber { get; set; }
        /// <summary>Standard SIPP 4-Character type code for supplier or tariff type, such as ATON for Amtrak</summary>
        public string SupplierCode { get; set; }
        /// <summary>Specific code for Tariff Type, such as rail loyalty card code</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.RailDiscountCard"/> and sets the default values.
        /// </summary>
        public RailDiscountCard()
        {
            // Starts with an empty map so unknown fields are kept when reserialising.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static RailDiscountCard CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // The node is only null-checked; no subtype is chosen.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new RailDiscountCard();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Three string fields are mapped; anything else lands in AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "referenceNumber", n => { ReferenceNumber = n.GetStringValue(); } },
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
            // All three fields are written from nullable strings, in the same order in which they
            // are declared.
            writer.WriteStringValue("referenceNumber", ReferenceNumber);
            writer.WriteStringValue("supplierCode", SupplierCode);
            writer.WriteStringValue("value", Value);
            // Unknown fields are written after the known ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
