namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// The response object for the return air ticket identifier information.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketIdResponse : BaseResponse, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Authorization code for settlement that the current flight booking can currently be accessed using; A passenger name can be shared between multiple authorization codes invalidated by prior booking changes.</summary>
        public string SettlementAuthorizationCode { get; set; }
        /// <summary>Identification information pertaining to the Ticket.</summary>
        public TicketID Ticket { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TicketIdResponse CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this exact type, with no discriminator check, unlike the TicketID it
            // contains.
            return new TicketIdResponse();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base response's keys are copied in first; a duplicate key added below would make
            // this dictionary initializer throw.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"SettlementAuthorizationCode", n => { SettlementAuthorizationCode = n.GetStringValue(); } },
                {"Ticket", n => { Ticket = n.GetObjectValue<TicketID>(TicketID.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields are written first, then this type's two fields.
            base.Serialize(writer);
            writer.WriteStringValue("SettlementAuthorizationCode", SettlementAuthorizationCode);
            // Written through the declared type; the runtime subtype's own Serialize override
            // still writes its extra fields.
            writer.WriteObjectValue<TicketID>("Ticket", Ticket);
        }
    }
}
