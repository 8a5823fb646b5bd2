#pragma warning disable CS0618
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using FenvaTo.RestClient.Models;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Credential model that may carry a plain text, encrypted, masked or token form. Its marker
    /// defaults to "Password".
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Password : IAdditionalDataHolder, IParsable 
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>
        /// Null when the JSON has no authenticationMethod, or a value the enum parser cannot match.
        /// </summary>
        public EncryptionTokenTypeAuthEnum? AuthenticationMethod { get; set; }
        public string EncryptedValue { get; set; }
        public string EncryptionKey { get; set; }
        public string EncryptionKeyMethod { get; set; }
        public string EncryptionMethod { get; set; }
        public global::FenvaTo.RestClient.Models.ErrorWarning ErrorWarning { get; set; }
        public string Mask { get; set; }
        public string PlainText { get; set; }
        /// <summary>A token that the client sends to authenticate a user</summary>
        public string Token { get; set; }
        public string TokenProviderID { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.Password"/> and sets the default values.
        /// </summary>
        public Password() {
            // An empty bag of unknown fields, so writing a new instance needs no null check.
            AdditionalData = new Dictionary<string, object>();
            // Gives a new instance its marker. A response that leaves out "@type" keeps
            // "Password", while a response that sends one overwrites it.
            Type = "Password";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.Password"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.Password CreateFromDiscriminatorValue(IParseNode parseNode) {
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            // No subtypes exist here, so the marker is not inspected.
            return new global::FenvaTo.RestClient.Models.Password();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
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
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum>("authenticationMethod", AuthenticationMethod);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteStringValue("encryptionKey", EncryptionKey);
            writer.WriteStringValue("encryptionKeyMethod", EncryptionKeyMethod);
            writer.WriteStringValue("encryptionMethod", EncryptionMethod);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>("ErrorWarning", ErrorWarning);
            writer.WriteStringValue("mask", Mask);
            writer.WriteStringValue("PlainText", PlainText);
            writer.WriteStringValue("token", Token);
            writer.WriteStringValue("tokenProviderID", TokenProviderID);
            // Because of the constructor default, "@type" is written as "Password" unless Type was
            // set otherwise.
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
#pragma warning restore CS0618
