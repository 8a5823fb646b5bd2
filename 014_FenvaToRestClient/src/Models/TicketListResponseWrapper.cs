namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Composed type wrapper for classes TicketListResponse, TicketListResponse3, TicketListResponseCollection
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketListResponseWrapper : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Holds any top-level key other than "TicketListResponse", and writes it back after it.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Response object information for a request to return air ticket information.</summary>
        public TicketListResponse TicketListResponse { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TicketListResponseWrapper"/> and sets the default values.
        /// </summary>
        public TicketListResponseWrapper()
        {
            // Empty rather than null so the parser can store unknown keys at once.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static TicketListResponseWrapper CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Built without reading a discriminator; the inner object is chosen by
            // TicketListResponse's factory.
            return new TicketListResponseWrapper();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Only one typed key, so everything else in the payload goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"TicketListResponse", n => { TicketListResponse = n.GetObjectValue<TicketListResponse>(TicketListResponse.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // A null inner response is passed to the writer as is.
            writer.WriteObjectValue<TicketListResponse>("TicketListResponse", TicketListResponse);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
