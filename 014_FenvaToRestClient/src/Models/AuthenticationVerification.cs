using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Serialization;
using System.Collections.Generic;
using System;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Payment authentication check data, with an encrypted value, key details, a token and an
    /// ErrorWarning.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class AuthenticationVerification : IAdditionalDataHolder, IParsable 
    {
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
        /// <summary>The ErrorWarning property</summary>
        public ErrorWarning ErrorWarning { get; set; }
        /// <summary>The mask property</summary>
        public string Mask { get; set; }
        /// <summary>The PlainText property</summary>
        public string PlainText { get; set; }
        /// <summary>The token property</summary>
        public string Token { get; set; }
        /// <summary>The tokenProviderID property</summary>
        public string TokenProviderID { get; set; }
        /// <summary>The type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new AuthenticationVerification and sets the default values.
        /// </summary>
        public AuthenticationVerification()
        {
            AdditionalData = new Dictionary<string, object>();
            // Type is preset to the class name, so a new instance writes "@type" without being
            // told to. Parsing a payload whose "@type" is absent keeps this preset value, and an
            // explicit null in the payload replaces it.
            Type = "AuthenticationVerification";
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.AuthenticationVerification CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null)
                throw new ArgumentNullException(nameof(parseNode));
            // Has no subtypes, so the tag is ignored and this class is always returned.
            return new global::FenvaTo.RestClient.Models.AuthenticationVerification();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            return new Dictionary<string, Action<IParseNode>>
            {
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
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null)
                throw new ArgumentNullException(nameof(writer));
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.EncryptionTokenTypeAuthEnum>("authenticationMethod", AuthenticationMethod);
            writer.WriteStringValue("encryptedValue", EncryptedValue);
            writer.WriteStringValue("encryptionKey", EncryptionKey);
            writer.WriteStringValue("encryptionKeyMethod", EncryptionKeyMethod);
            writer.WriteStringValue("encryptionMethod", EncryptionMethod);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ErrorWarning>("ErrorWarning", ErrorWarning);
            writer.WriteStringValue("mask", Mask);
            // PlainText is written just as it is held, alongside the encrypted fields, whenever it
            // has been set.
            writer.WriteStringValue("PlainText", PlainText);
            writer.WriteStringValue("token", Token);
            writer.WriteStringValue("tokenProviderID", TokenProviderID);
            writer.WriteStringValue("@type", Type);
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
