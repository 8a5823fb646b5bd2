using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    // Confirmation receipt for an order that was split. It adds the locator of the parent order it
    // was divided from.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptConfirmationDivide : global::FenvaTo.RestClient.Models.ReceiptConfirmation, IParsable 
    #pragma warning restore CS1591
    {
#nullable enable
        /// <summary>An object that contains a container type that has been split apart to form a new order.</summary>
        public global::FenvaTo.RestClient.Models.Locator? ParentLocator { get; set; }
#nullable restore
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptConfirmationDivide"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.ReceiptConfirmationDivide CreateFromDiscriminatorValue(IParseNode parseNode) {
            // No further subtypes exist below this one, so "@type" is not consulted.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.ReceiptConfirmationDivide();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Inherits every key from ReceiptConfirmation, Receipt and ReceiptID and adds only
            // "ParentLocator".
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"ParentLocator", n => { ParentLocator = n.GetObjectValue<global::FenvaTo.RestClient.Models.Locator>(global::FenvaTo.RestClient.Models.Locator.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // The base chain writes the receipt, confirmation and segment fields before the parent
            // locator.
            base.Serialize(writer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Locator>("ParentLocator", ParentLocator);
        }
    }
}
