#pragma warning disable CS0618
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
namespace FenvaTo.RestClient.Models {
    // Payment card number in one of several forms: plain text, encrypted value with key and method
    // names, token with provider, or mask.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public class CardNumber : IAdditionalDataHolder, IParsable {
    #pragma warning restore CS1591
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The authenticationMethod property</summary>
        public EncryptionTokenTypeAuthEnum? AuthenticationMethod { get; set; }
        /// <summary>The encryptedValue property</summary>
        public string EncryptedValue { get; set; }
        /// <summary>The encryptionKey property</summary>
        public string EncryptionKey { get; set; }
        /// <summary>The encryptionKeyMethod property</summary>
        public string EncryptionKeyMethod { get; set; }
        /// <summary>The encryptionMethod property</summary>
        public string EncryptionMethod { get; set; }
        /// <summary>Common error/warning detail for a trip reservation or other application message.</summary>
        public ErrorWarning ErrorWarning { get; set; }
        /// <summary>The mask property</summary>
        public string Mask { get; set; }
        /// <summary>The PlainText property</summary>
        public string PlainText { get; set; }
        /// <summary>The token property</summary>
        public string Token { get; set; }
        /// <summary>The tokenProviderID property</summary>
        public string TokenProviderID { get; set; }
        /// <summary>The Type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="TravelPort.RestClient.Models.CardNumber"/> and sets the default values.
        /// </summary>
        public CardNumber() {
            AdditionalData = new Dictionary<string, object>();
            // Preset so a new instance writes "@type":"CardNumber"; a parsed "@type" replaces it.
            Type = "CardNumber";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.CardNumber CreateFromDiscriminatorValue(IParseNode parseNode) {
            // Always yields CardNumber; the "@type" value is read as a plain field, not used to
            // pick a subtype.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.CardNumber();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys are mixed case ("ErrorWarning", "PlainText" against "mask", "token"); each must
            // match the message field exactly.
            return new Dictionary<string, Action<IParseNode>> {
                {"authenticationMethod", n => { AuthenticationMethod = n.GetEnumValue<EncryptionTokenTypeAuthEnum>(); } },
                {"encryptedValue", n => { EncryptedValue = n.GetStringValue(); } },
                {"encryptionKey", n => { EncryptionKey = n.GetStringValue(); } },
                {"encryptionKeyMethod", n => { EncryptionKeyMethod = n.GetStringValue(); } },
                {"encryptionMethod", n => { EncryptionMethod = n.GetStringValue(); } },
                {"ErrorWarning", n => { ErrorWarning = n.GetObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>(global::FenvaTo.RestClient.Models.ErrorWarning.CreateFromDiscriminatorValue); } },
                {"mask", n => { Mask = n.GetStringValue(); } },
                {"PlainText", n => { PlainText = n.GetStringValue(); } },
                {"token", n => { Token = n.GetStringValue(); } },
                {"tokenProviderID", n => { TokenProviderID = n.GetStringValue(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Every non-null property is written, PlainText included, so whatever is set here goes
            // into the outgoing JSON.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<EncryptionTokenTypeAuthEnum>("authenticationMethod", AuthenticationMethod);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteStringValue("encryptionKey", EncryptionKey);
            writer.WriteStringValue("encryptionKeyMethod", EncryptionKeyMethod);
            writer.WriteStringValue("encryptionMethod", EncryptionMethod);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>("ErrorWarning", ErrorWarning);
            writer.WriteStringValue("mask", Mask);
            // Leave PlainText null when a token or encrypted value is used, or the card number is
            // sent in clear beside it.
            writer.WriteStringValue("PlainText", PlainText);
            writer.WriteStringValue("token", Token);
            writer.WriteStringValue("tokenProviderID", TokenProviderID);
            writer.WriteStringValue("@type", Type);
            // Fields not known to this model, kept from parsing, are written back after the known
            // ones.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
