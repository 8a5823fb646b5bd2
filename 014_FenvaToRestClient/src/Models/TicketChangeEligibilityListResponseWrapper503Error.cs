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
    public class TicketChangeEligibilityListResponseWrapper503Error : ApiException, IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>
        /// Keys read from the payload with no matching deserializer are stored here, and are
        /// written back out at the end of Serialize so unknown fields survive a round trip.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The primary error message.</summary>
        public override string Message
        {
            // Only a getter is overridden, so the message stays whatever the base exception was
            // built with; nothing in the payload sets it.
            get => base.Message;
        }
        /// <summary>
        /// Instantiates a new <see cref="TicketChangeEligibilityListResponseWrapper503Error"/> and sets the default values.
        /// </summary>
        public TicketChangeEligibilityListResponseWrapper503Error() : base()
        {
            // Starts empty rather than null so the parser and WriteAdditionalData can use it
            // without a null check.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        /// <returns>A <see cref="TicketChangeEligibilityListResponseWrapper503Error"/></returns>
        public static TicketChangeEligibilityListResponseWrapper503Error CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No discriminator is read here, so every payload becomes this exact type, whatever
            // its contents.
            return new TicketChangeEligibilityListResponseWrapper503Error();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // The table is empty, so every field of an error body lands in AdditionalData rather
            // than in a typed property.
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
            // Only the additional data is written, because this type declares no serializable
            // properties of its own.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
