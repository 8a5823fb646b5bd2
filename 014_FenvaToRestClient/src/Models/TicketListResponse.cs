namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Extensions;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Response object information for a request to return air ticket information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketListResponse : BaseResponse, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Authorization code for settlement that the current flight booking can currently be accessed using; A passenger name can be shared between multiple authorization codes invalidated by prior booking changes.</summary>
        public string SettlementAuthorizationCode { get; set; }
        /// <summary>Unique identifier associated with the ticket.</summary>
        public List<Ticket> TicketID { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TicketListResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this class; each entry in the list goes through Ticket's own factory.
            return new TicketListResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base response's deserializers are copied first; a clash with a key below would
            // throw on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"SettlementAuthorizationCode", n => { SettlementAuthorizationCode = n.GetStringValue(); } },
                {"TicketID", n => { TicketID = n.GetCollectionOfObjectValues<Ticket>(Ticket.CreateFromDiscriminatorValue)?.AsList(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written before this type's own fields.
            base.Serialize(writer);
            writer.WriteStringValue("SettlementAuthorizationCode", SettlementAuthorizationCode);
            // Each element is written through its runtime type's Serialize, so subtype fields are
            // kept.
            writer.WriteCollectionOfObjectValues<Ticket>("TicketID", TicketID);
        }
    }
}
