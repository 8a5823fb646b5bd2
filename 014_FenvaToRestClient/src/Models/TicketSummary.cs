using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
#pragma warning disable CS0618
namespace FenvaTo.RestClient.Models {
    /// <summary>The TicketSummary type.</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    [global::System.Obsolete("")]
    public class TicketSummary : Ticket, IParsable 
    {
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.TicketSummary"/></returns>
        public static new global::FenvaTo.RestClient.Models.TicketSummary CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // A TicketSummary is always returned, hiding the Ticket factory of the same name
            // through "new".
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.TicketSummary();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copying the base map means TicketSummary reads exactly the Ticket fields and adds
            // none of its own.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers());
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            // The null check runs here too because base.Serialize is only reached with a writer.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // All output, including any additional data, comes from Ticket's Serialize.
            base.Serialize(writer);
        }
    }
}
