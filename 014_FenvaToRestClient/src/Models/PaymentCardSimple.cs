#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Payment card is the core structure used to provide the necessary information for remarks and fops.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public partial class PaymentCardSimple : IAdditionalDataHolder, IParsable
    {
        /// <summary>
        /// Holds JSON properties that have no matching key in GetFieldDeserializers, so they
        /// survive a read and are written back out by Serialize.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public string CardAuthorizationCode { get; set; }
        public string CardCode { get; set; }
        public string CardExpiryDate { get; set; }
        public string CardNumber { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentCardSimple"/> and sets the default values.
        /// </summary>
        public PaymentCardSimple()
        {
            // Starts empty rather than null so the parser can add unknown properties and
            // WriteAdditionalData always has a dictionary to walk.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentCardSimple CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            // No discriminator is read here; every payload becomes a PaymentCardSimple, so a
            // derived card type would lose its own fields.
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.PaymentCardSimple();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Keys are the exact JSON property names and are case-sensitive. A property absent
            // from the payload leaves its field null, not empty.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"cardAuthorizationCode", n => { CardAuthorizationCode = n.GetStringValue(); } },
                {"cardCode", n => { CardCode = n.GetStringValue(); } },
                {"cardExpiryDate", n => { CardExpiryDate = n.GetStringValue(); } },
                {"cardNumber", n => { CardNumber = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            writer.WriteStringValue("cardAuthorizationCode", CardAuthorizationCode);
            writer.WriteStringValue("cardCode", CardCode);
            writer.WriteStringValue("cardExpiryDate", CardExpiryDate);
            writer.WriteStringValue("cardNumber", CardNumber);
            // Written last, after the known fields, so a key present both here and as a known
            // field would appear twice in the output.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
