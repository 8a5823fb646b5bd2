using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Root of the receipt hierarchy. It holds the id fields and the "@type" discriminator, and
    // keeps any unmapped JSON members in AdditionalData.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class ReceiptID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
#nullable enable
        /// <summary>A unique id for the Receipt specified by the creator of the    Response. Other objects that need to reference this object    will use this id to do so.</summary>
        public string? Id { get; set; }
#nullable restore
        /// <summary>A universally unique traveler key provided by a third party organization maintaining the record locator.</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
#nullable enable
        /// <summary>A reference to the Receipt ID specified. Other objects that need    to reference this object will use this id to do so.</summary>
        public string? ReceiptRef { get; set; }
#nullable restore
        /// <summary>The type of the receipt.</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.ReceiptID"/> and sets the default values.
        /// </summary>
        public ReceiptID() {
            // AdditionalData is never null after construction, so the writer can always emit it
            // and unknown members have somewhere to go.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.ReceiptID"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.ReceiptID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // This is the widest factory. Every receipt name, including "Receipt" itself, maps to
            // its class, and anything else, including a missing "@type", gives a bare ReceiptID.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            return mappingValue switch {
                "Receipt" => new global::FenvaTo.RestClient.Models.Receipt(),
                "ReceiptCancellation" => new global::FenvaTo.RestClient.Models.ReceiptCancellation(),
                "ReceiptConfirmation" => new global::FenvaTo.RestClient.Models.ReceiptConfirmation(),
                "ReceiptConfirmationDivide" => new global::FenvaTo.RestClient.Models.ReceiptConfirmationDivide(),
                "ReceiptPayment" => new global::FenvaTo.RestClient.Models.ReceiptPayment(),
                _ => new global::FenvaTo.RestClient.Models.ReceiptID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // "@type" is read into Type as well as being used to pick the class. A later edit to
            // Type does not change the runtime class, and whatever Type holds is what gets written
            // back.
            return new Dictionary<string, Action<IParseNode>> {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"ReceiptRef", n => { ReceiptRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("ReceiptRef", ReceiptRef);
            // Writes the stored Type, not the runtime class name, so an object whose Type was left
            // null is written without a discriminator.
            writer.WriteStringValue("@type", Type);
            // Additional data is written last, after every mapped field.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
