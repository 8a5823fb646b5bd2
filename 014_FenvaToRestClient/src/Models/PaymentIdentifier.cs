#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Identifier for a Payment. This is also the element for a Payment - we could have created a new global::TravelPort.RestClient.Models.Payment but we can wait until further evolution on this object.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentIdentifier : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Gathers JSON properties this model does not name so they are not lost on a re-send.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string Id { get; set; }
        public global::FenvaTo.RestClient.Models.Identifier Identifier { get; set; }
        /// <summary>
        /// The JSON key is "PaymentRef", in PascalCase, unlike "id".
        /// </summary>
        public string PaymentRef { get; set; }
        /// <summary>Identifies the object in the request.</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentIdentifier"/> and sets the default values.
        /// </summary>
        public PaymentIdentifier()
        {
            // Non-null from the start, so the parser can add entries straight away.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentIdentifier CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // "@type" is not inspected here, so a payload tagged as a subtype is still built as a
            // plain PaymentIdentifier, with extra fields falling into AdditionalData.
            return new global::FenvaTo.RestClient.Models.PaymentIdentifier();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Same keys as PaymentID, but with no subtype mapping; the two models are not
            // interchangeable when parsing.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"id", n => { Id = n.GetStringValue(); } },
                {"Identifier", n => { Identifier = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"PaymentRef", n => { PaymentRef = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("id", Id);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("Identifier", Identifier);
            writer.WriteStringValue("PaymentRef", PaymentRef);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
