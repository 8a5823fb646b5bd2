/*
 * Models a payment card for a REST client built on Kiota and converts it to and from the wire
 * format. Reading starts at CreateFromDiscriminatorValue, which picks PaymentCard or its
 * PaymentCardDetail subclass from the "@type" value. The returned empty instance is then filled by
 * the handlers that GetFieldDeserializers maps to each wire key, and nested objects and lists are
 * built through their own types' factories. Writing goes through Serialize, which emits each
 * property under the same keys and ends with AdditionalData. The subclass extends both maps by
 * calling these base methods first, so the key names here are shared with it.
 */
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentCard : IAdditionalDataHolder, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The approvalCode property</summary>
        public string ApprovalCode { get; set; }
        /// <summary>The CardBrand property</summary>
        public global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer CardBrand { get; set; }
        /// <summary>The CardCode property</summary>
        public string CardCode { get; set; }
        /// <summary>The CardHolderName property</summary>
        public string CardHolderName { get; set; }
        /// <summary>The CardIssuer property</summary>
        public global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer CardIssuer { get; set; }
        /// <summary>The CardNumber property</summary>
        public global::FenvaTo.RestClient.Models.CardNumber CardNumber { get; set; }
        /// <summary>The CardType property</summary>
        public global::FenvaTo.RestClient.Models.PaymentCardTypeEnum? CardType { get; set; }
        /// <summary>The effectiveDate property</summary>
        public Date? EffectiveDate { get; set; }
        /// <summary>The expireDate property</summary>
        public string ExpireDate { get; set; }
        /// <summary>The id property</summary>
        public string Id { get; set; }
        /// <summary>The MagneticStripe property</summary>
        public List<global::FenvaTo.RestClient.Models.MagneticStripe> MagneticStripe { get; set; }
        /// <summary>The PrivacyGroup property</summary>
        public global::FenvaTo.RestClient.Models.Privacy PrivacyGroup { get; set; }
        /// <summary>The secureInd property</summary>
        public bool? SecureInd { get; set; }
        /// <summary>The SeriesCode property</summary>
        public global::FenvaTo.RestClient.Models.SeriesCode SeriesCode { get; set; }
        /// <summary>The @type property</summary>
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new <see cref="global::TravelPort.RestClient.Models.PaymentCard"/> and sets the default values.
        /// </summary>
        public PaymentCard() {
            // AdditionalData starts empty so entries can be added without a null check;
            // PaymentCardDetail has no constructor of its own, so its implicit one runs this too.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static global::FenvaTo.RestClient.Models.PaymentCard CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The null-conditional makes mappingValue null when the payload has no "@type" child,
            // and a null value falls to the default arm instead of throwing.
            var mappingValue = parseNode.GetChildNode("@type")?.GetStringValue();
            // Only the exact, case-sensitive string "PaymentCardDetail" selects the subclass; any
            // other value, including null or "paymentcarddetail", yields a plain PaymentCard. The
            // choice decides which keys are recognised: for
            // {"@type":"PaymentCardDetail","bankName":"X"} the subclass is built and bankName is
            // read, while on a plain PaymentCard bankName has no handler.
            return mappingValue switch
            {
                "PaymentCardDetail" => new global::FenvaTo.RestClient.Models.PaymentCardDetail(),
                _ => new global::FenvaTo.RestClient.Models.PaymentCard(),
            };
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A fresh dictionary is built on every call with the default case-sensitive comparer,
            // so wire keys must match the mixed casing written here exactly, such as
            // "approvalCode" but "CardBrand". Object-valued keys hand the child node to the nested
            // type's factory, and for MagneticStripe the ?.AsList() leaves the property null when
            // no collection comes back. Reading "@type" into Type keeps the discriminator through
            // a read and write round trip.
            return new Dictionary<string, Action<IParseNode>> {
                {"approvalCode", n => { ApprovalCode = n.GetStringValue(); } },
                {"CardBrand", n => { CardBrand = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer>(global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer.CreateFromDiscriminatorValue); } },
                {"CardCode", n => { CardCode = n.GetStringValue(); } },
                {"CardHolderName", n => { CardHolderName = n.GetStringValue(); } },
                {"CardIssuer", n => { CardIssuer = n.GetObjectValue<global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer>(global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer.CreateFromDiscriminatorValue); } },
                {"CardNumber", n => { CardNumber = n.GetObjectValue<global::FenvaTo.RestClient.Models.CardNumber>(global::FenvaTo.RestClient.Models.CardNumber.CreateFromDiscriminatorValue); } },
                {"CardType", n => { CardType = n.GetEnumValue<global::FenvaTo.RestClient.Models.PaymentCardTypeEnum>(); } },
                {"effectiveDate", n => { EffectiveDate = n.GetDateValue(); } },
                {"expireDate", n => { ExpireDate = n.GetStringValue(); } },
                {"id", n => { Id = n.GetStringValue(); } },
                {"MagneticStripe", n => { MagneticStripe = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.MagneticStripe>(global::FenvaTo.RestClient.Models.MagneticStripe.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PrivacyGroup", n => { PrivacyGroup = n.GetObjectValue<global::FenvaTo.RestClient.Models.Privacy>(global::FenvaTo.RestClient.Models.Privacy.CreateFromDiscriminatorValue); } },
                {"secureInd", n => { SecureInd = n.GetBoolValue(); } },
                {"SeriesCode", n => { SeriesCode = n.GetObjectValue<global::FenvaTo.RestClient.Models.SeriesCode>(global::FenvaTo.RestClient.Models.SeriesCode.CreateFromDiscriminatorValue); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // Keys are written under the same names the deserializer map uses, so each property
            // written here reads back into the same property.
            writer.WriteStringValue("approvalCode", ApprovalCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer>("CardBrand", CardBrand);
            writer.WriteStringValue("CardCode", CardCode);
            writer.WriteStringValue("CardHolderName", CardHolderName);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PaymentCardTypeIssuer>("CardIssuer", CardIssuer);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.CardNumber>("CardNumber", CardNumber);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.PaymentCardTypeEnum>("CardType", CardType);
            writer.WriteDateValue("effectiveDate", EffectiveDate);
            writer.WriteStringValue("expireDate", ExpireDate);
            writer.WriteStringValue("id", Id);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.MagneticStripe>("MagneticStripe", MagneticStripe);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Privacy>("PrivacyGroup", PrivacyGroup);
            writer.WriteBoolValue("secureInd", SecureInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SeriesCode>("SeriesCode", SeriesCode);
            // Type is written as plain data, so its value decides what a reader going through
            // CreateFromDiscriminatorValue builds: setting "PaymentCardDetail" on a plain
            // PaymentCard makes that reader build the subclass.
            writer.WriteStringValue("@type", Type);
            // AdditionalData comes after all named keys; PaymentCardDetail calls this method first
            // and appends its own keys afterwards, so in its output the extra data sits between
            // the base keys and the subclass keys.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
