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
    public class TicketIDResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Every field of an error body lands here, since the typed deserializer table is empty.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The primary error message.</summary>
        public override string Message
        {
            // Getter only, so the message is the one the base exception was built with and is not
            // taken from the payload.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="TicketIDResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public TicketIDResponseWrapper503Error() : base()
        {
            // An empty dictionary, so parsing an error body can add keys right away.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TicketIDResponseWrapper503Error"/></returns>
        public static TicketIDResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // Built without reading the payload; no subtype is ever chosen.
            return new TicketIDResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Empty on purpose of the shown code: no error field is mapped to a property.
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
            // Writing an error gives back only the keys that were collected in AdditionalData.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
