using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;

namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class FormOfPaymentID : IAdditionalDataHolder, IParsable 
#pragma warning restore CS1591
    {
        /// <summary>
        /// Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// The FormOfPaymentRef property
        /// </summary>
#pragma warning disable CS1591
        public string FormOfPaymentRef
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The id property
        /// </summary>
#pragma warning disable CS1591
        public string Id
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The Identifier property
        /// </summary>
#pragma warning disable CS1591
        public Identifier Identifier
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// The @type property
        /// </summary>
#pragma warning disable CS1591
        public string Type
#pragma warning restore CS1591
        {
            get; set; 
        }
        /// <summary>
        /// Instantiates a new <see cref="FormOfPaymentID"/> and sets the default values.
        /// </summary>
        public FormOfPaymentID()
        {
            // Starts with an empty map so deserialization and WriteAdditionalData never meet a
            // null dictionary unless a caller assigns one.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static FormOfPaymentID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The marker is read from the child node before any other field, because the concrete
            // class must exist before its deserializers can run.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // Matching is exact and case-sensitive; any unlisted or null marker falls through
                // to the base class, so unknown kinds lose their extra fields to AdditionalData
                // instead of failing.
                return mappingValue switch
                {
                    "FormOfPaymentAgencyAccount" => new FormOfPaymentAgencyAccount(),
                    "FormOfPaymentBSP" => new FormOfPaymentBSP(),
                    "FormOfPaymentCash" => new FormOfPaymentCash(),
                    "FormOfPaymentCheck" => new FormOfPaymentCheck(),
                    "FormOfPaymentDocument" => new FormOfPaymentDocument(),
                    "FormOfPaymentFlightPass" => new FormOfPaymentFlightPass(),
                    "FormOfPaymentForfeit" => new FormOfPaymentForfeit(),
                    "FormOfPaymentInvoice" => new FormOfPaymentInvoice(),
                    "FormOfPaymentPaymentCard" => new FormOfPaymentPaymentCard(),
                    "FormOfPaymentVirtualPaymentAccount" => new FormOfPaymentVirtualPaymentAccount(),
                    "FormOfPaymentWaiverCode" => new FormOfPaymentWaiverCode(),
                    _ => new FormOfPaymentID(),
                };
            }
            // With no "@type" child at all, the base class is returned as well.
            return new FormOfPaymentID();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Returns a new map on every call so subclasses can copy and extend it without
            // changing the base entries.
            return new Dictionary<string, Action<IParseNode>>
            {
                { "FormOfPaymentRef", n => { FormOfPaymentRef = n.GetStringValue(); } },
                { "id", n => { Id = n.GetStringValue(); } },
                { "Identifier", n => { Identifier = n.GetObjectValue<Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                { "@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteStringValue("FormOfPaymentRef", FormOfPaymentRef);
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            // The marker is written from Type as stored; it is not derived from the runtime class,
            // so a subclass instance with an unset or mismatched Type reads back as a different
            // kind.
            writer.WriteStringValue("@type", Type);
            // Unknown fields captured on read are written last, after the declared ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
