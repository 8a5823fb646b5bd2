using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class TicketChangeEligibilityID : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The Identifier property</summary>
        public global::FenvaTo.RestClient.Models.Identifier? Identifier { get; set; }
        /// <summary>Identifier of an payable object.  Examples: Ticket, Residual, and Exchange</summary>
        public string? ObjID { get; set; }
        /// <summary>The @type property</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibilityID"/> and sets the default values.
        /// </summary>
        public TicketChangeEligibilityID() {
            // The base constructor runs for subclasses too, so TicketChangeEligibility also gets a
            // non-null AdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketChangeEligibilityID"/></returns>
        public static global::FenvaTo.RestClient.Models.TicketChangeEligibilityID CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Reads "@type" before any field deserializer runs, so the right subclass's fields are
            // there when parsing starts.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Only the exact, case-sensitive string "TicketChangeEligibility" selects the
            // subclass. Anything else, including no "@type" at all, gives this base type.
            return mappingValue switch {
                "TicketChangeEligibility" => new global::FenvaTo.RestClient.Models.TicketChangeEligibility(),
                _ => new global::FenvaTo.RestClient.Models.TicketChangeEligibilityID(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<IParseNode>> {
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"objID", n => { ObjID = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("objID", ObjID);
            // Type is written only if it is set. A new TicketChangeEligibility without Type loses
            // its subclass identity when read back through this factory.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
