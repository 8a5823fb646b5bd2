namespace FenvaTo.RestClient.Models {
    using System;
    using System.Collections.Generic;
    using Microsoft.Kiota.Abstractions;
    using Microsoft.Kiota.Abstractions.Serialization;
    /// <summary>
    /// Composed type wrapper for classes PublicError, PublicErrorCollection
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class TicketListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Every key of an error body is kept here, since no typed property is mapped.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The primary error message.</summary>
        public override string Message
        {
            // Getter only; the message is the base exception's and is not filled from the payload.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="TicketListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public TicketListResponseWrapper503Error() : base()
        {
            // An empty dictionary so error fields can be stored during parsing.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TicketListResponseWrapper503Error"/></returns>
        public static TicketListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator read; every error body becomes this class.
            return new TicketListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Empty table, so the whole error body goes to AdditionalData.
            return new Dictionary<string, Action<IParseNode>>
            {
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            // Only the collected additional data is written back.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
