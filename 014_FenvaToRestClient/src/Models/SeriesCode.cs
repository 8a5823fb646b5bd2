using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    /// <summary>System generated series code for the exchange ticket transaction</summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class SeriesCode : global::Microsoft.Kiota.Abstractions.Serialization.IAdditionalDataHolder, global::Microsoft.Kiota.Abstractions.Serialization.IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The authentication method used to secure the encrypted value</summary>
        public global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum? AuthenticationMethod { get; set; }
        /// <summary>The encrypted value will always be provided</summary>
        public string EncryptedValue { get; set; }
        /// <summary>The encryption key will always be provided</summary>
        public string EncryptionKey { get; set; }
        /// <summary>The encryption key method for the encrypted value</summary>
        public string EncryptionKeyMethod { get; set; }
        /// <summary>The encryption key method for the encrypted value</summary>
        public string EncryptionMethod { get; set; }
        /// <summary>Container that may specify warnings, errors and informational messages</summary>
        public global::FenvaTo.RestClient.Models.ErrorWarning? ErrorWarning { get; set; }
        /// <summary>The mask will always be provided</summary>
        public string Mask { get; set; }
        /// <summary>Optional only populated for plaintext objects</summary>
        public string PlainText { get; set; }
        /// <summary>
        /// The unique token identifier that shall be used for the life of the session for web based transactions
        /// <br/>or the backup session for delayed transactions.  This value will always be provided
        /// </summary>
        public string Token { get; set; }
        /// <summary>The full descriptor of the token provider.  This value will always be provided</summary>
        public string TokenProviderID { get; set; }
        /// <summary>Primitive value for this type</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.SeriesCode"/> and sets the default values.
        /// </summary>
        public SeriesCode() {
            // Presets the tag so a newly built object serializes with "@type" "SeriesCode" even if
            // a caller never sets Type.
            AdditionalData = new Dictionary<string, object>();
            // When reading, a "@type" present in the JSON overwrites this default. A missing tag
            // leaves it as is.
            Type = "SeriesCode";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.SeriesCode"/></returns>
        public static global::FenvaTo.RestClient.Models.SeriesCode CreateFromDiscriminatorValue(global::Microsoft.Kiota.Abstractions.Serialization.IParseNode parseNode) {
            _ = parseNode ?? throw new global::System.ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the tag is ignored here.
            return new global::FenvaTo.RestClient.Models.SeriesCode();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Keys mix camelCase and PascalCase ("ErrorWarning", "PlainText"). They must match the
            // wire names exactly or the values go to AdditionalData.
            return new Dictionary<string, Action<IParseNode>> {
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
        public virtual void Serialize(global::Microsoft.Kiota.Abstractions.Serialization.ISerializationWriter writer) {
            _ = writer ?? throw new global::System.ArgumentNullException(nameof(writer));
            // Null values are passed to the writer unchanged. Whether null fields are omitted
            // depends on the writer implementation.
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum>("authenticationMethod", AuthenticationMethod);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteStringValue("encryptionKey", EncryptionKey);
            writer.WriteStringValue("encryptionKeyMethod", EncryptionKeyMethod);
            writer.WriteStringValue("encryptionMethod", EncryptionMethod);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>("ErrorWarning", ErrorWarning);
            writer.WriteStringValue("mask", Mask);
            // PlainText is written whenever it is set, next to the encrypted fields.
            writer.WriteStringValue("PlainText", PlainText);
            writer.WriteStringValue("token", Token);
            writer.WriteStringValue("tokenProviderID", TokenProviderID);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS1591
