namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Composed type wrapper for classes TicketIdResponse, TicketIdResponseCollection
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketIDResponseWrapper : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys other than "TicketIdResponse" are kept here and written back after it.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The response object for the return air ticket identifier information.</summary>
        public TicketIdResponse TicketIdResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketIDResponseWrapper"/> and sets the default values.
        /// </summary>
        public TicketIDResponseWrapper()
        {
            // Empty rather than null so unknown keys can always be stored.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketIDResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read; the wrapper is always this class, and the inner response
            // is parsed by its own factory.
            return new TicketIDResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only "TicketIdResponse" is typed, so a payload with other top-level keys fills
            // AdditionalData instead.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TicketIdResponse", n => { TicketIdResponse = n.GetObjectValue<TicketIdResponse>(TicketIdResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null TicketIdResponse is handed to the writer unchanged.
            writer.WriteObjectValue<TicketIdResponse>("TicketIdResponse", TicketIdResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
