namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Identification information pertaining to the Ticket.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketID : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys with no registered deserializer end up here, and are written after the typed
        /// fields.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Identifier Object</summary>
        public Identifier Identifier { get; set; }
        /// <summary>Unique identifier for the object.</summary>
        public string ObjID { get; set; }
        /// <summary>Reference to the associated ticket.</summary>
        public string TicketRef { get; set; }
        /// <summary>The type of ticket.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketID"/> and sets the default values.
        /// </summary>
        public TicketID()
        {
            // An empty dictionary, so subclasses created by the factory also start with a usable
            // bag.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketID CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The subtype is chosen from "@type" before any field is read, so this key decides
            // which deserializer table is used.
            var mappingValueNode = parseNode.GetChildNode("@type");
            if (mappingValueNode != null)
            {
                var mappingValue = mappingValueNode.GetStringValue();
                // Matching is exact and case-sensitive; "ticket" or a null value falls through to
                // the base type.
                switch (mappingValue)
                {
                    case "Ticket": return new FenvaTo.RestClient.Models.Ticket();
                    case "TicketDetail": return new FenvaTo.RestClient.Models.TicketDetail();
                    // Adding a new subtype means adding a case here, otherwise its payloads parse
                    // as plain TicketID and its own fields go to AdditionalData.
                    case "TicketSummary": return new FenvaTo.RestClient.Models.TicketSummary();
                }
            }
            // A missing or unknown "@type" value gives the base type rather than an error.
            return new TicketID();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Identifier", n => { Identifier = n.GetObjectValue<Identifier>(Identifier.CreateFromDiscriminatorValue); } },
                {"objID", n => { ObjID = n.GetStringValue(); } },
                {"TicketRef", n => { TicketRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<Identifier>("Identifier", Identifier);
            writer.WriteStringValue("objID", ObjID);
            writer.WriteStringValue("TicketRef", TicketRef);
            // Type is written under the same "@type" key the factory reads, so a written subtype
            // parses back to the same class.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
