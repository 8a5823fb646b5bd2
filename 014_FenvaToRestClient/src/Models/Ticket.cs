using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Ticket extends TicketID, so its own fields are layered on top of whatever TicketID reads and
    /// writes. Each property maps to a JSON key whose casing varies, for example "accountCode"
    /// versus "AgencyInfo", and the keys must match the service exactly.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class Ticket : global::FenvaTo.RestClient.Models.TicketID, IParsable {
        /// <summary>Optional business data.</summary>
        public string? AccountCode { get; set; }
        /// <summary>The AgencyInfo property</summary>
        public global::FenvaTo.RestClient.Models.AgencyInfo? AgencyInfo { get; set; }
        /// <summary>Model representing the payment method that the customer used to pay for the ticket.  Does not account for standard fields sent from the client to Travelport in the request in order to purchase the ticket, such as credit card number, card code (for AX as CreditCardCode), type, holder name, and expiration month and year.</summary>
        public List<global::FenvaTo.RestClient.Models.FormOfPayment>? FormOfPayment { get; set; }
        /// <summary>Number of tickets issued in this ticket document for a number agreement group.</summary>
        public int? NumberOfTicketsIssued { get; set; }
        /// <summary>The OriginalIssue property</summary>
        public global::FenvaTo.RestClient.Models.OriginalIssue? OriginalIssue { get; set; }
        /// <summary>Travelport supported code identifying whether the passenger is an adult, child or infant (e.g. ADT,CNN,INF).  Required for ATPCO filed fares and supplier must support for non-ATCPO filed fares. The passenger type code will default based upon age.</summary>
        public string? PassengerTypeCode { get; set; }
        /// <summary>The PersonName property</summary>
        public global::FenvaTo.RestClient.Models.PersonName? PersonName { get; set; }
        /// <summary>Defines ticket previous issue information.</summary>
        public List<global::FenvaTo.RestClient.Models.PreviousIssue>? PreviousIssue { get; set; }
        /// <summary>The PricingType property</summary>
        public global::FenvaTo.RestClient.Models.PricingTypeEnum? PricingType { get; set; }
        /// <summary>The ReservationLocator property</summary>
        public global::FenvaTo.RestClient.Models.SupplierLocator? ReservationLocator { get; set; }
        /// <summary>Restrictions that will be added to the restriction section of the ticket.</summary>
        public List<string>? Restrictions { get; set; }
        /// <summary>Settlement authorization code for transactions.</summary>
        public string? SettlementAuthorizationCode { get; set; }
        /// <summary>Special designator that appears on the ticket.  Max 6 Alphanumeric characters</summary>
        public string? TicketDesignator { get; set; }
        /// <summary>The TicketPrice property</summary>
        public global::FenvaTo.RestClient.Models.TicketPrice? TicketPrice { get; set; }
        /// <summary>Information on ticketed segments.  Multiple occurrences are required for multiple flight segments.</summary>
        public List<global::FenvaTo.RestClient.Models.TicketSegment>? TicketSegment { get; set; }
        /// <summary>The tourCode property</summary>
        public string? TourCode { get; set; }
        /// <summary>Defines validating carrier - if not designated, it will default to marketing carrier. This indicates the carrier that issues the E-Ticket or Ticket Number.</summary>
        public string? ValidatingCarrier { get; set; }
        public static new global::FenvaTo.RestClient.Models.Ticket CreateFromDiscriminatorValue(IParseNode parseNode) {
            // A null node fails at once, before any lookup on it.
            if(parseNode == null) throw new ArgumentNullException(nameof(parseNode));
            // The discriminator key is "@type", the same key TicketBaggage and
            // TicketChangeEligibilityID read into Type.
            var mappingValueNode = parseNode.GetChildNode("@type");
            var mappingValue = mappingValueNode?.GetStringValue();
            return mappingValue switch {
                "TicketDetail" => new global::FenvaTo.RestClient.Models.TicketDetail(),
                "TicketSummary" => new global::FenvaTo.RestClient.Models.TicketSummary(),
                _ => new global::FenvaTo.RestClient.Models.Ticket(),
            };
        }
        /// <summary>
        /// This starts from a copy of the base class's deserializers, so TicketID keys stay
        /// recognised. Adding a key here that the base also defines would throw on the duplicate
        /// key, because the collection initializer calls Add.
        /// </summary>
        public override IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Collections go through AsList, so a node that yields null leaves the property null
            // rather than empty.
            return new Dictionary<string, Action<IParseNode>>(base.GetFieldDeserializers()) {
                {"accountCode", n => { AccountCode = n.GetStringValue(); } },
                {"AgencyInfo", n => { AgencyInfo = n.GetObjectValue<global::FenvaTo.RestClient.Models.AgencyInfo>(global::FenvaTo.RestClient.Models.AgencyInfo.CreateFromDiscriminatorValue); } },
                {"FormOfPayment", n => { FormOfPayment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPayment>(global::FenvaTo.RestClient.Models.FormOfPayment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"numberOfTicketsIssued", n => { NumberOfTicketsIssued = n.GetIntValue(); } },
                {"OriginalIssue", n => { OriginalIssue = n.GetObjectValue<global::FenvaTo.RestClient.Models.OriginalIssue>(global::FenvaTo.RestClient.Models.OriginalIssue.CreateFromDiscriminatorValue); } },
                {"PassengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                {"PersonName", n => { PersonName = n.GetObjectValue<global::FenvaTo.RestClient.Models.PersonName>(global::FenvaTo.RestClient.Models.PersonName.CreateFromDiscriminatorValue); } },
                {"PreviousIssue", n => { PreviousIssue = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PreviousIssue>(global::FenvaTo.RestClient.Models.PreviousIssue.CreateFromDiscriminatorValue)?.AsList(); } },
                {"PricingType", n => { PricingType = n.GetEnumValue<global::FenvaTo.RestClient.Models.PricingTypeEnum>(); } },
                {"ReservationLocator", n => { ReservationLocator = n.GetObjectValue<global::FenvaTo.RestClient.Models.SupplierLocator>(global::FenvaTo.RestClient.Models.SupplierLocator.CreateFromDiscriminatorValue); } },
                {"Restrictions", n => { Restrictions = n.GetCollectionOfPrimitiveValues<string>()?.AsList(); } },
                {"settlementAuthorizationCode", n => { SettlementAuthorizationCode = n.GetStringValue(); } },
                {"ticketDesignator", n => { TicketDesignator = n.GetStringValue(); } },
                {"TicketPrice", n => { TicketPrice = n.GetObjectValue<global::FenvaTo.RestClient.Models.TicketPrice>(global::FenvaTo.RestClient.Models.TicketPrice.CreateFromDiscriminatorValue); } },
                {"TicketSegment", n => { TicketSegment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketSegment>(global::FenvaTo.RestClient.Models.TicketSegment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"tourCode", n => { TourCode = n.GetStringValue(); } },
                {"ValidatingCarrier", n => { ValidatingCarrier = n.GetStringValue(); } },
            };
        }
        /// <summary>
        /// The base fields are written first, then this class's fields, so the JSON member order is
        /// the base class's members followed by these.
        /// </summary>
        public override void Serialize(ISerializationWriter writer) {
            // The null check runs before base.Serialize, so a null writer never reaches the base
            // class.
            if(writer == null) throw new ArgumentNullException(nameof(writer));
            // Leaving out this call would drop every TicketID field, and the "@type" discriminator
            // with them if TicketID writes it. The reader would then fall back to a plain Ticket.
            base.Serialize(writer);
            writer.WriteStringValue("accountCode", AccountCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AgencyInfo>("AgencyInfo", AgencyInfo);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPayment>("FormOfPayment", FormOfPayment);
            writer.WriteIntValue("numberOfTicketsIssued", NumberOfTicketsIssued);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.OriginalIssue>("OriginalIssue", OriginalIssue);
            writer.WriteStringValue("PassengerTypeCode", PassengerTypeCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.PersonName>("PersonName", PersonName);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.PreviousIssue>("PreviousIssue", PreviousIssue);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.PricingTypeEnum>("PricingType", PricingType);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.SupplierLocator>("ReservationLocator", ReservationLocator);
            writer.WriteCollectionOfPrimitiveValues<string>("Restrictions", Restrictions);
            writer.WriteStringValue("settlementAuthorizationCode", SettlementAuthorizationCode);
            writer.WriteStringValue("ticketDesignator", TicketDesignator);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.TicketPrice>("TicketPrice", TicketPrice);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketSegment>("TicketSegment", TicketSegment);
            writer.WriteStringValue("tourCode", TourCode);
            writer.WriteStringValue("ValidatingCarrier", ValidatingCarrier);
        }
    }
}
