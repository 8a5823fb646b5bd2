/*
 * Maps a reservation-build payload between wire keys and typed properties using Kiota's parse-node
 * and serialization-writer abstractions. Reading starts in CreateFromDiscriminatorValue, which
 * picks the concrete class from the "@type" value; the parser then fills that instance through the
 * key-to-setter map from GetFieldDeserializers. Serialize writes the same keys back through a
 * writer. Each subclass copies the base map and adds its own keys, and in Serialize it calls the
 * base first and then writes its extra fields.
 */
using System;
using System.Collections.Generic;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using Microsoft.Kiota.Abstractions;

namespace FenvaTo.RestClient.Models
{
    /// <summary>
    /// Not sealed: five subclasses in this namespace derive from it, directly or through
    /// ReservationBuildFromCatalogOfferings, and override the two virtual methods below.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class ReservationBuild : IAdditionalDataHolder, IParsable
    {
        public AccountingID Accounting { get; set; }
        /// <summary>
        /// Holds keys from the payload that no deserializer in GetFieldDeserializers claims, so
        /// they are kept rather than lost and are written back by WriteAdditionalData at the end of
        /// Serialize.
        /// </summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        public Date? AutoDeleteDate { get; set; }
        public List<DocumentOverridesID> DocumentOverrides { get; set; }
        /// <summary>
        /// The indicator flags are nullable, so null means the value was not present or not
        /// assigned, which is distinct from false.
        /// </summary>
        public bool? ErrorWhenOfferPriceChangesInd { get; set; }
        public bool? ErrorWhenScheduleChangesInd { get; set; }
        public List<FormOfPaymentID> FormOfPayment { get; set; }
        public IssuanceEnum? Issuance { get; set; }
        public List<Notification> Notification { get; set; }
        public bool? OverrideMCTInd { get; set; }
        public List<PaymentID> Payment { get; set; }
        public List<PreferenceID> Preference { get; set; }
        public List<PrimaryContactID> PrimaryContact { get; set; }
        public ReceiptConfirmation ReceiptConfirmation { get; set; }
        public string ReceivedFrom { get; set; }
        public List<ReservationCommentID> ReservationComment { get; set; }
        public bool? ScheduleChangeAcceptedInd { get; set; }
        public List<SpecialServiceID> SpecialService { get; set; }
        public TravelAgency TravelAgency { get; set; }
        public List<TravelerID> Traveler { get; set; }
        public string Type { get; set; }
        /// <summary>
        /// Instantiates a new ReservationBuild and sets the default values.
        /// </summary>
        public ReservationBuild()
        {
            // Starts with an empty dictionary so unmatched keys can be added during parsing and
            // Serialize never passes null to WriteAdditionalData.
            AdditionalData = new Dictionary<string, object>();
        }

        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="ReservationBuild"/></returns>
        /// <param name="parseNode">The parse node to use to read the discriminator value and create the object</param>
        public static ReservationBuild CreateFromDiscriminatorValue(IParseNode parseNode)
        {
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // A payload without "@type" yields a null node, and the null-conditional call turns
            // that into a null mappingValue, which falls to the default arm below.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            // Matching is exact and case-sensitive. For example,
            // "ReservationBuildFromCatalogOfferingsAir" creates that grandchild class directly,
            // without going through its parent's factory. Any other value, including null, creates
            // a plain ReservationBuild, whose map lacks subclass keys, so those keys land in
            // AdditionalData.
            return mappingValue switch {
                "ReservationBuildFromCatalogOffering" => new ReservationBuildFromCatalogOffering(),
                "ReservationBuildFromCatalogOfferings" => new ReservationBuildFromCatalogOfferings(),
                "ReservationBuildFromCatalogOfferingsAir" => new ReservationBuildFromCatalogOfferingsAir(),
                "ReservationBuildFromCatalogProductOfferings" => new ReservationBuildFromCatalogProductOfferings(),
                "ReservationBuildFromProducts" => new ReservationBuildFromProducts(),
                _ => new ReservationBuild(),
            };
        }

        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers()
        {
            // A fresh dictionary is built on each call, so subclasses can copy it and add entries
            // without altering this one. Keys are the exact wire names and mix casing, for example
            // "Accounting" versus "autoDeleteDate". A key must match the one used in Serialize for
            // a value to survive a round trip. Collections pass through AsList only when non-null,
            // so a missing array leaves the property null.
            return new Dictionary<string, Action<IParseNode>>
            {
                {"Accounting", n => { Accounting = n.GetObjectValue<AccountingID>(AccountingID.CreateFromDiscriminatorValue); } },
                {"autoDeleteDate", n => { AutoDeleteDate = n.GetDateValue(); } },
                {"DocumentOverrides", n => { DocumentOverrides = n.GetCollectionOfObjectValues<DocumentOverridesID>(DocumentOverridesID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"errorWhenOfferPriceChangesInd", n => { ErrorWhenOfferPriceChangesInd = n.GetBoolValue(); } },
                {"errorWhenScheduleChangesInd", n => { ErrorWhenScheduleChangesInd = n.GetBoolValue(); } },
                {"FormOfPayment", n => { FormOfPayment = n.GetCollectionOfObjectValues<FormOfPaymentID>(FormOfPaymentID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"issuance", n => { Issuance = n.GetEnumValue<IssuanceEnum>(); } },
                {"Notification", n => { Notification = n.GetCollectionOfObjectValues<Notification>(FenvaTo.RestClient.Models.Notification.CreateFromDiscriminatorValue)?.AsList(); } },
                {"overrideMCTInd", n => { OverrideMCTInd = n.GetBoolValue(); } },
                {"Payment", n => { Payment = n.GetCollectionOfObjectValues<PaymentID>(PaymentID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"Preference", n => { Preference = n.GetCollectionOfObjectValues<PreferenceID>(PreferenceID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PrimaryContact", n => { PrimaryContact = n.GetCollectionOfObjectValues<PrimaryContactID>(PrimaryContactID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"ReceiptConfirmation", n => { ReceiptConfirmation = n.GetObjectValue<ReceiptConfirmation>(FenvaTo.RestClient.Models.ReceiptConfirmation.CreateFromDiscriminatorValue); } },
                {"receivedFrom", n => { ReceivedFrom = n.GetStringValue(); } },
                {"ReservationComment", n => { ReservationComment = n.GetCollectionOfObjectValues<ReservationCommentID>(ReservationCommentID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"scheduleChangeAcceptedInd", n => { ScheduleChangeAcceptedInd = n.GetBoolValue(); } },
                {"SpecialService", n => { SpecialService = n.GetCollectionOfObjectValues<SpecialServiceID>(SpecialServiceID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"TravelAgency", n => { TravelAgency = n.GetObjectValue<TravelAgency>(FenvaTo.RestClient.Models.TravelAgency.CreateFromDiscriminatorValue); } },
                {"Traveler", n => { Traveler = n.GetCollectionOfObjectValues<TravelerID>(TravelerID.CreateFromDiscriminatorValue)?.AsList(); } },
                {"@type", n => { Type = n.GetStringValue(); } },
            };
        }

        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer)
        {
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Fields are written in a fixed order that follows the property list. Subclass
            // overrides call this method first, so their own fields come after the base's
            // additional data.
            writer.WriteObjectValue<AccountingID>("Accounting", Accounting);
            writer.WriteDateValue("autoDeleteDate", AutoDeleteDate);
            writer.WriteCollectionOfObjectValues<DocumentOverridesID>("DocumentOverrides", DocumentOverrides);
            writer.WriteBoolValue("errorWhenOfferPriceChangesInd", ErrorWhenOfferPriceChangesInd);
            writer.WriteBoolValue("errorWhenScheduleChangesInd", ErrorWhenScheduleChangesInd);
            writer.WriteCollectionOfObjectValues<FormOfPaymentID>("FormOfPayment", FormOfPayment);
            writer.WriteEnumValue<IssuanceEnum>("issuance", Issuance);
            writer.WriteCollectionOfObjectValues<Notification>("Notification", Notification);
            writer.WriteBoolValue("overrideMCTInd", OverrideMCTInd);
            writer.WriteCollectionOfObjectValues<PaymentID>("Payment", Payment);
            writer.WriteCollectionOfObjectValues<PreferenceID>("Preference", Preference);
            writer.WriteCollectionOfObjectValues<PrimaryContactID>("PrimaryContact", PrimaryContact);
            writer.WriteObjectValue<ReceiptConfirmation>("ReceiptConfirmation", ReceiptConfirmation);
            writer.WriteStringValue("receivedFrom", ReceivedFrom);
            writer.WriteCollectionOfObjectValues<ReservationCommentID>("ReservationComment", ReservationComment);
            writer.WriteBoolValue("scheduleChangeAcceptedInd", ScheduleChangeAcceptedInd);
            writer.WriteCollectionOfObjectValues<SpecialServiceID>("SpecialService", SpecialService);
            writer.WriteObjectValue<TravelAgency>("TravelAgency", TravelAgency);
            writer.WriteCollectionOfObjectValues<TravelerID>("Traveler", Traveler);
            // Writes the discriminator from the Type property as it stands, so
            // CreateFromDiscriminatorValue on the receiving side depends on this value to choose
            // the class.
            writer.WriteStringValue("@type", Type);
            // Written last, so any extra keys kept from parsing follow all the typed fields.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
