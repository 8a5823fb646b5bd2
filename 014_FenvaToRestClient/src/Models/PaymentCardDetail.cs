/*
 * Extends the payment card model with bank, cardholder contact, address and security details while
 * reusing PaymentCard's reading and writing. Its factory returns a PaymentCardDetail whatever the
 * payload holds, and it is reached either directly or when PaymentCard's factory sees "@type"
 * equal to "PaymentCardDetail". GetFieldDeserializers starts from a copy of the base map and adds
 * the subclass keys, and Serialize calls the base version before writing its own properties, so
 * both paths cover inherited and new fields together.
 */
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Serialization;
namespace FenvaTo.RestClient.Models {
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    #pragma warning disable CS1591
    public partial class PaymentCardDetail : global::FenvaTo.RestClient.Models.PaymentCard, IParsable 
    #pragma warning restore CS1591
    {
        /// <summary>The acceptanceOverrideInd property</summary>
        public bool? AcceptanceOverrideInd { get; set; }
        /// <summary>The Address property</summary>
        public global::FenvaTo.RestClient.Models.Address Address { get; set; }
        /// <summary>The bankCountryCode property</summary>
        public string BankCountryCode { get; set; }
        /// <summary>The bankName property</summary>
        public string BankName { get; set; }
        /// <summary>The bankStateCode property</summary>
        public string BankStateCode { get; set; }
        /// <summary>The CardHolderId property</summary>
        public global::FenvaTo.RestClient.Models.Identifier CardHolderId { get; set; }
        /// <summary>The companyCardReference property</summary>
        public string CompanyCardReference { get; set; }
        /// <summary>The countryOfIssue property</summary>
        public string CountryOfIssue { get; set; }
        /// <summary>The CustomerLoyalty property</summary>
        public List<global::FenvaTo.RestClient.Models.CustomerLoyalty> CustomerLoyalty { get; set; }
        /// <summary>The Email property</summary>
        public List<global::FenvaTo.RestClient.Models.Email> Email { get; set; }
        /// <summary>The enettInd property</summary>
        public bool? EnettInd { get; set; }
        /// <summary>The extendedPaymentInd property</summary>
        public bool? ExtendedPaymentInd { get; set; }
        /// <summary>The PersonName property</summary>
        public global::FenvaTo.RestClient.Models.PersonName PersonName { get; set; }
        /// <summary>The SignatureOnFile property</summary>
        public global::FenvaTo.RestClient.Models.SignatureOnFile SignatureOnFile { get; set; }
        /// <summary>The Telephone property</summary>
        public List<global::FenvaTo.RestClient.Models.Telephone> Telephone { get; set; }
        /// <summary>The thirdPartyInd property</summary>
        public bool? ThirdPartyInd { get; set; }
        /// <summary>The ThreeDomainSecurity property</summary>
        public global::FenvaTo.RestClient.Models.ThreeDomainSecurity ThreeDomainSecurity { get; set; }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static new global::FenvaTo.RestClient.Models.PaymentCardDetail CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if (parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // Unlike the base factory this one never looks at "@type", so a node with no marker or
            // a different one still becomes a PaymentCardDetail. It is declared with new, hiding
            // rather than overriding the base factory, so which switch runs depends on which
            // factory the caller passes to the parse node.
            return new global::FenvaTo.RestClient.Models.PaymentCardDetail();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // Copying base.GetFieldDeserializers() keeps every inherited key, approvalCode through
            // @type, working on this instance, and the copy uses the default case-sensitive
            // comparer. The entries below go in through the collection initializer's Add, which
            // throws ArgumentException if the key already exists in the copy, so a new key must
            // not repeat a base key. For CustomerLoyalty, Email and Telephone, ?.AsList() leaves
            // the property null when no collection comes back, so code using them must allow null
            // rather than expect an empty list.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers())
            {
                {"acceptanceOverrideInd", n => { AcceptanceOverrideInd = n.GetBoolValue(); } },
                {"Address", n => { Address = n.GetObjectValue<global::FenvaTo.RestClient.Models.Address>(global::FenvaTo.RestClient.Models.Address.CreateFromDiscriminatorValue); } },
                {"bankCountryCode", n => { BankCountryCode = n.GetStringValue(); } },
                {"bankName", n => { BankName = n.GetStringValue(); } },
                {"bankStateCode", n => { BankStateCode = n.GetStringValue(); } },
                {"CardHolderId", n => { CardHolderId = n.GetObjectValue<global::FenvaTo.RestClient.Models.Identifier>(global::FenvaTo.RestClient.Models.Identifier.CreateFromDiscriminatorValue); } },
                {"companyCardReference", n => { CompanyCardReference = n.GetStringValue(); } },
                {"countryOfIssue", n => { CountryOfIssue = n.GetStringValue(); } },
                {"CustomerLoyalty", n => { CustomerLoyalty = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>(global::FenvaTo.RestClient.Models.CustomerLoyalty.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Email", n => { Email = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>(global::FenvaTo.RestClient.Models.Email.CreateFromDiscriminatorValue)?.AsList(); } },
                {"enettInd", n => { EnettInd = n.GetBoolValue(); } },
                {"extendedPaymentInd", n => { ExtendedPaymentInd = n.GetBoolValue(); } },
                {"PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                {"SignatureOnFile", n => { SignatureOnFile = n.GetObjectValue<global::FenvaTo.RestClient.Models.SignatureOnFile>(global::FenvaTo.RestClient.Models.SignatureOnFile.CreateFromDiscriminatorValue); } },
                {"Telephone", n => { Telephone = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>(global::FenvaTo.RestClient.Models.Telephone.CreateFromDiscriminatorValue)?.AsList(); } },
                {"thirdPartyInd", n => { ThirdPartyInd = n.GetBoolValue(); } },
                {"ThreeDomainSecurity", n => { ThreeDomainSecurity = n.GetObjectValue<global::FenvaTo.RestClient.Models.ThreeDomainSecurity>(global::FenvaTo.RestClient.Models.ThreeDomainSecurity.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public override void Serialize(ISerializationWriter writer)
        {
            if (writer == null) throw new ArgumentNullException(nameof(writer));
            // The base call writes all PaymentCard keys and its AdditionalData, so removing it
            // would drop the inherited fields and unknown data; AdditionalData is not written a
            // second time below.
            base.Serialize(writer);
            // Type is not set from the class: a PaymentCardDetail whose Type is null or anything
            // but "PaymentCardDetail" is read back through PaymentCard's factory as a plain
            // PaymentCard, and the keys written below then have no handler.
            writer.WriteBoolValue("acceptanceOverrideInd", AcceptanceOverrideInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Address>("Address", Address);
            writer.WriteStringValue("bankCountryCode", BankCountryCode);
            writer.WriteStringValue("bankName", BankName);
            writer.WriteStringValue("bankStateCode", BankStateCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Identifier>("CardHolderId", CardHolderId);
            writer.WriteStringValue("companyCardReference", CompanyCardReference);
            writer.WriteStringValue("countryOfIssue", CountryOfIssue);
            // Each list element is written as a nested object by its own type's Serialize.
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.CustomerLoyalty>("CustomerLoyalty", CustomerLoyalty);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Email>("Email", Email);
            writer.WriteBoolValue("enettInd", EnettInd);
            writer.WriteBoolValue("extendedPaymentInd", ExtendedPaymentInd);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SignatureOnFile>("SignatureOnFile", SignatureOnFile);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.Telephone>("Telephone", Telephone);
            writer.WriteBoolValue("thirdPartyInd", ThirdPartyInd);
            // This is the last subclass key; a new property must be added both here and to the
            // deserializer map under the same key, otherwise it is written but not read back, or
            // read but never written.
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ThreeDomainSecurity>("ThreeDomainSecurity", ThreeDomainSecurity);
        }
    }
}
