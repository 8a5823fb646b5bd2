using Microsoft.Kiota.Abstractions.Extensions;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    // Payment card stripe data. It carries the card number in several possible forms (encrypted,
    // masked, plain text or token) together with the settings used to protect it.
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class MagneticStripe : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>Gets/Sets the authenticationMethod property value. authentication_method</summary>
        public global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum? AuthenticationMethod { get; set; }
        /// <summary>Gets/Sets the encryptedValue property value. Actual payment card number scrambled. encrypted_value</summary>
        public string? EncryptedValue { get; set; }
        /// <summary>Gets/Sets the encryptionKey property value. Encryption key, if applicable. encryption_key</summary>
        public string? EncryptionKey { get; set; }
        /// <summary>Gets/Sets the encryptionKeyMethod property value. Encryption key method, if applicable. encryption_key_method</summary>
        public string? EncryptionKeyMethod { get; set; }
        /// <summary>Gets/Sets the encryptionMethod property value. Encryption method, if applicable. encryption_method</summary>
        public string? EncryptionMethod { get; set; }
        /// <summary>Gets/Sets the ErrorWarning property value. Element to report RALVIZA code (Backend Failure message.) Will be filled in cases of error occured.</summary>
        public global::FenvaTo.RestClient.Models.ErrorWarning? ErrorWarning { get; set; }
        /// <summary>Gets/Sets the mask property value. Masked payment card number. mask</summary>
        public string? Mask { get; set; }
        /// <summary>Gets/Sets the PlainText property value. Actual payment card number plain text. plain_text</summary>
        public string? PlainText { get; set; }
        /// <summary>Gets/Sets the token property value. Tokenized value of payment card number.</summary>
        public string? Token { get; set; }
        /// <summary>Gets/Sets the tokenProviderID property value. Token provider ID, if applicable. See TokenProviderID_list.</summary>
        public string? TokenProviderID { get; set; }
        /// <summary>Gets/Sets the type property value. EMV type. Default value is "MagneticStripe"</summary>
        public string? Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.MagneticStripe"/> and sets the default values.
        /// </summary>
        public MagneticStripe() {
            AdditionalData = new Dictionary<string, object>();
            // Set in the constructor, so "@type" is written as "MagneticStripe" even when the
            // caller never sets it. An "@type" in the input replaces this value.
            Type = "MagneticStripe";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.MagneticStripe"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.MagneticStripe CreateFromDiscriminatorValue(Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // The type is fixed, so the node is never read to choose one.
            return new global::FenvaTo.RestClient.Models.MagneticStripe();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> GetFieldDeserializers() {
            return new Dictionary<string, Action<Microsoft.Kiota.Abstractions.Serialization.IParseNode>> {
                {"authenticationMethod", n => { AuthenticationMethod = n.GetEnumValue<global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum>(); } },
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
        public virtual void Serialize(Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum>("authenticationMethod", AuthenticationMethod);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteStringValue("encryptionKey", EncryptionKey);
            writer.WriteStringValue("encryptionKeyMethod", EncryptionKeyMethod);
            writer.WriteStringValue("encryptionMethod", EncryptionMethod);
            // A null ErrorWarning is passed to the writer as it is.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>("ErrorWarning", ErrorWarning);
            writer.WriteStringValue("mask", Mask);
            writer.WriteStringValue("PlainText", PlainText);
            writer.WriteStringValue("token", Token);
            writer.WriteStringValue("tokenProviderID", TokenProviderID);
            // Because of the constructor default, this line writes "MagneticStripe" unless Type
            // was changed or set to null.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
