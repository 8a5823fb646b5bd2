namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    // Extends Ticket, which TicketID.CreateFromDiscriminatorValue returns when "@type" is
    // "TicketDetail".
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketDetail : Ticket, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>PCC of the ticketing agency.</summary>
        public string PricingPCC { get; set; }
        /// <summary>
        /// An undocumented nested amount; a null value is passed to the writer as is.
        /// </summary>
        public AlternateAmount SellAmount { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new TicketDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Returns this type directly; choosing between Ticket subtypes happens in TicketID's
            // factory.
            return new TicketDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The base table is copied first, so the two keys below are added to it; a key the
            // base already holds would throw on Add.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"PricingPCC", n => { PricingPCC = n.GetStringValue(); } },
                {"SellAmount", n => { SellAmount = n.GetObjectValue<AlternateAmount>(AlternateAmount.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Base fields go first, so the output has the inherited properties ahead of PricingPCC
            // and SellAmount.
            base.Serialize(writer);
            writer.WriteStringValue("PricingPCC", PricingPCC);
            writer.WriteObjectValue<AlternateAmount>("SellAmount", SellAmount);
        }
    }
}
