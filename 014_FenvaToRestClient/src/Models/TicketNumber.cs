namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Unique identifier of the electronic ticket.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketNumber : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys other than the three camel-case ones below are kept here and written last.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Specifies the source of the content.
        ///Use AirTicket for a typed out ticket number which could be an 10-digit ticket document number or 14-digit electronic ticket number.
        ///Use BarCode for ticket number embedded in a scanned barcode on the back of a printed ticket. BarCodes contain 29 characters with the ten-digit airline numeric code in positions 1-3 followed by a 16-digit ticket document number in positions 4-18. Positions 19-29 include additional booking and coupon details. For more information about 2D barcode formatting for IATA standard tickets, consult latest IATA requirements.
        ///Use EmbeddedChip for ticket number embedded in a scanned electronic chip on the back of an electronic document. For more information about electronic documents chip formatting, consult latest IATA requirements.
        /// </summary>
        public ContentSourceEnum? ContentSource { get; set; }
        /// <summary>Unique code of the carrier that issued the ticket.</summary>
        public string TicketIssuer { get; set; }
        /// <summary>Ticket number. Identifier of the electronic ticket.</summary>
        public string Value { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketNumber"/> and sets the default values.
        /// </summary>
        public TicketNumber()
        {
            // Starts empty so unknown keys always have a target.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketNumber CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Always this type; nothing in the payload picks a subclass.
            return new TicketNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys here are lower camel case, unlike most models in this set, and must stay
            // matched to the keys in Serialize.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"contentSource", n => { ContentSource = n.GetEnumValue<ContentSourceEnum>(); } },
                {"ticketIssuer", n => { TicketIssuer = n.GetStringValue(); } },
                {"value", n => { Value = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null ContentSource is passed to the writer unchanged.
            writer.WriteEnumValue<ContentSourceEnum>("contentSource", ContentSource);
            writer.WriteStringValue("ticketIssuer", TicketIssuer);
            writer.WriteStringValue("value", Value);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
