using Microsoft.Kiota.Abstractions;
using Microsoft.Kiota.Abstractions.Extensions;
using Microsoft.Kiota.Abstractions.Serialization;
using System;
using System.Collections.Generic;
using System.Linq;
namespace FenvaTo.RestClient.Models {
    /// <summary>
    /// Response record for one issued document: passenger, issuing agency, pricing, payment,
    /// segments and exchanges. Kiota fills it field by field through GetFieldDeserializers and
    /// writes it back through Serialize, so the two must list the same JSON names.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCode("Kiota", "1.0.0")]
    public class DocumentHistory : IAdditionalDataHolder, IParsable {
        /// <summary>Stores additional data not described in the OpenAPI description found when deserializing. Can be used for serialization as well.</summary>
        public IDictionary<string, object> AdditionalData { get; set; }
        /// <summary>The agentEnteredDetails property</summary>
        public AgentEnteredDetails? AgentEnteredDetails { get; set; }
        /// <summary>The documentNumberType property</summary>
        public DocumentNumberType? AssociatedDocument { get; set; }
        /// <summary>The countryCode property</summary>
        public string? CountryCode { get; set; }
        /// <summary>The documentDetailHistory property</summary>
        public DocumentDetailHistory? DocumentDetail { get; set; }
        /// <summary>The yesNoUnknownEnum property</summary>
        public YesNoUnknownEnum? DuePaidRemarks { get; set; }
        /// <summary>Documents indicating successfully completed exchanges associated with current document.</summary>
        public ExchangeDocumentHistory? Exchanges { get; set; }
        /// <summary>Identifies the type of payment associated with document.</summary>
        public List<FormOfPaymentDocumentHistoryType>? FormOfPayment { get; set; }
        /// <summary>Issue date of the document. Format : DateTime</summary>
        public DateTimeOffset? IssueDateTimeUTC { get; set; }
        /// <summary>Alphanumeric string that defines location for travel agency. It is the same as the RQ Office ID set by Travelport.</summary>
        public string? IssuingAgencyLocation { get; set; }
        /// <summary>Name of travel agency that issued the document. This is a free form name from the Travelport profiles.</summary>
        public string? IssuingAgencyName { get; set; }
        /// <summary>Name of person who issued the document. This is the profile name from Travelport.</summary>
        public string? IssuingAgent { get; set; }
        /// <summary>GTID of person who issued the document.</summary>
        public string? IssuingGTID { get; set; }
        /// <summary>Eight-digit number assigned by IATA ARC that applies to travel agencies.</summary>
        public string? IssuingIATA { get; set; }
        /// <summary>Travel Agency code defined by Travelport that the document was issued from</summary>
        public string? IssuingPseudoCityCode { get; set; }
        /// <summary>Holds MCO information</summary>
        public MCOInformation? McoDetail { get; set; }
        /// <summary>Name of passenger. Format : Lastname/Firstname</summary>
        public string? Name { get; set; }
        /// <summary>The documentNumberType property</summary>
        public DocumentNumberType? Number { get; set; }
        /// <summary>Optional value, will only be return if the document was booked with a Travelport OrderId</summary>
        public string? OrderID { get; set; }
        /// <summary>Holds remarks for a specific passenger.</summary>
        public Comments? PassengerComments { get; set; }
        /// <summary>Industry Standard Three-Character code that defines the passenger type code for a specific point. Only Valid GDS PTC accepted</summary>
        public string? PassengerTypeCode { get; set; }
        /// <summary>Holds the platingAirline</summary>
        public string? PlatingAirline { get; set; }
        /// <summary>Date Time Stamp that defines when pricing was last changed for given passenger name. Entry is Zulu 8 Y2K (DDMMMYYTHHMMSS) - Example 27JUN03T080435</summary>
        public Date? PricingDateTimeUTC { get; set; }
        /// <summary>City code of travel agency where initial pricing took place.</summary>
        public string? PricingPseudoCityCode { get; set; }
        /// <summary>The documentNumberType property</summary>
        public DocumentNumberType? RelatedDocument { get; set; }
        /// <summary>The locator property</summary>
        public Locator? SupplierLocator { get; set; }
        /// <summary>The ticketSegments property</summary>
        public List<TicketSegment>? TicketSegments { get; set; }
        /// <summary>The locator property</summary>
        public Locator? TravelportLocator { get; set; }
        /// <summary>
        /// Instantiates a new documentHistory and sets the default values.
        /// </summary>
        public DocumentHistory() {
            // AdditionalData starts as an empty dictionary rather than null, so JSON keys the
            // model does not map can always be stored here and written back out by Serialize.
            AdditionalData = new Dictionary<string, object>();
        }
        /// <summary>
        /// Creates a new instance of the appropriate class based on discriminator value
        /// </summary>
        /// <returns>A <see cref="global::TravelPort.RestClient.Models.DocumentHistory"/></returns>
        public static global::FenvaTo.RestClient.Models.DocumentHistory CreateFromDiscriminatorValue(IParseNode parseNode) {
            // The parse node is only checked, not read. No subtype is chosen here, so every
            // payload becomes a plain DocumentHistory whatever it contains.
            _ = parseNode ?? throw new ArgumentNullException(nameof(parseNode));
            return new global::FenvaTo.RestClient.Models.DocumentHistory();
        }
        /// <summary>
        /// The deserialization information for the current model
        /// </summary>
        /// <returns>A IDictionary&lt;string, Action&lt;IParseNode&gt;&gt;</returns>
        public virtual IDictionary<string, Action<IParseNode>> GetFieldDeserializers() {
            // Each key is the exact camelCase JSON property name, and renaming one stops that
            // field from being read. A field absent from the payload leaves its property null. A
            // key not listed here is kept in AdditionalData instead. AssociatedDocument, Number
            // and RelatedDocument all parse as DocumentNumberType and differ only by key. For the
            // list fields, the ?.AsList() keeps an absent array as null rather than an empty list.
            return new Dictionary<string, Action<IParseNode>> {
                {"agentEnteredDetails", n => { AgentEnteredDetails = n.GetObjectValue<global::FenvaTo.RestClient.Models.AgentEnteredDetails>(global::FenvaTo.RestClient.Models.AgentEnteredDetails.CreateFromDiscriminatorValue); } },
                {"associatedDocument", n => { AssociatedDocument = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue); } },
                {"countryCode", n => { CountryCode = n.GetStringValue(); } },
                {"documentDetail", n => { DocumentDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentDetailHistory>(global::FenvaTo.RestClient.Models.DocumentDetailHistory.CreateFromDiscriminatorValue); } },
                {"duePaidRemarks", n => { DuePaidRemarks = n.GetEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>(); } },
                {"exchanges", n => { Exchanges = n.GetObjectValue<global::FenvaTo.RestClient.Models.ExchangeDocumentHistory>(global::FenvaTo.RestClient.Models.ExchangeDocumentHistory.CreateFromDiscriminatorValue); } },
                {"formOfPayment", n => { FormOfPayment = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType>(global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType.CreateFromDiscriminatorValue)?.AsList(); } },
                {"issueDateTimeUTC", n => { IssueDateTimeUTC = n.GetDateTimeOffsetValue(); } },
                {"issuingAgencyLocation", n => { IssuingAgencyLocation = n.GetStringValue(); } },
                {"issuingAgencyName", n => { IssuingAgencyName = n.GetStringValue(); } },
                {"issuingAgent", n => { IssuingAgent = n.GetStringValue(); } },
                {"issuingGTID", n => { IssuingGTID = n.GetStringValue(); } },
                {"issuingIATA", n => { IssuingIATA = n.GetStringValue(); } },
                {"issuingPseudoCityCode", n => { IssuingPseudoCityCode = n.GetStringValue(); } },
                {"mcoDetail", n => { McoDetail = n.GetObjectValue<global::FenvaTo.RestClient.Models.MCOInformation>(global::FenvaTo.RestClient.Models.MCOInformation.CreateFromDiscriminatorValue); } },
                {"name", n => { Name = n.GetStringValue(); } },
                {"number", n => { Number = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue); } },
                {"orderID", n => { OrderID = n.GetStringValue(); } },
                {"passengerComments", n => { PassengerComments = n.GetObjectValue<global::FenvaTo.RestClient.Models.Comments>(global::FenvaTo.RestClient.Models.Comments.CreateFromDiscriminatorValue); } },
                {"passengerTypeCode", n => { PassengerTypeCode = n.GetStringValue(); } },
                {"platingAirline", n => { PlatingAirline = n.GetStringValue(); } },
                {"pricingDateTimeUTC", n => { PricingDateTimeUTC = n.GetDateValue(); } },
                {"pricingPseudoCityCode", n => { PricingPseudoCityCode = n.GetStringValue(); } },
                {"relatedDocument", n => { RelatedDocument = n.GetObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>(global::FenvaTo.RestClient.Models.DocumentNumberType.CreateFromDiscriminatorValue); } },
                {"supplierLocator", n => { SupplierLocator = n.GetObjectValue<global::FenvaTo.RestClient.Models.Locator>(global::FenvaTo.RestClient.Models.Locator.CreateFromDiscriminatorValue); } },
                {"ticketSegments", n => { TicketSegments = n.GetCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketSegment>(global::FenvaTo.RestClient.Models.TicketSegment.CreateFromDiscriminatorValue)?.AsList(); } },
                {"travelportLocator", n => { TravelportLocator = n.GetObjectValue<global::FenvaTo.RestClient.Models.Locator>(global::FenvaTo.RestClient.Models.Locator.CreateFromDiscriminatorValue); } },
            };
        }
        /// <summary>
        /// Serializes information the current object
        /// </summary>
        /// <param name="writer">Serialization writer to use to serialize this model</param>
        public virtual void Serialize(ISerializationWriter writer) {
            // Property names and order mirror GetFieldDeserializers, so a value read in is written
            // under the same key. AdditionalData goes last so unmapped keys follow the modelled
            // ones.
            _ = writer ?? throw new ArgumentNullException(nameof(writer));
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.AgentEnteredDetails>("agentEnteredDetails", AgentEnteredDetails);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>("associatedDocument", AssociatedDocument);
            writer.WriteStringValue("countryCode", CountryCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentDetailHistory>("documentDetail", DocumentDetail);
            writer.WriteEnumValue<global::FenvaTo.RestClient.Models.YesNoUnknownEnum>("duePaidRemarks", DuePaidRemarks);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.ExchangeDocumentHistory>("exchanges", Exchanges);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.FormOfPaymentDocumentHistoryType>("formOfPayment", FormOfPayment);
            writer.WriteDateTimeOffsetValue("issueDateTimeUTC", IssueDateTimeUTC);
            writer.WriteStringValue("issuingAgencyLocation", IssuingAgencyLocation);
            writer.WriteStringValue("issuingAgencyName", IssuingAgencyName);
            writer.WriteStringValue("issuingAgent", IssuingAgent);
            writer.WriteStringValue("issuingGTID", IssuingGTID);
            writer.WriteStringValue("issuingIATA", IssuingIATA);
            writer.WriteStringValue("issuingPseudoCityCode", IssuingPseudoCityCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.MCOInformation>("mcoDetail", McoDetail);
            writer.WriteStringValue("name", Name);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>("number", Number);
            writer.WriteStringValue("orderID", OrderID);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Comments>("passengerComments", PassengerComments);
            writer.WriteStringValue("passengerTypeCode", PassengerTypeCode);
            writer.WriteStringValue("platingAirline", PlatingAirline);
            // PricingDateTimeUTC goes through the date writer to match the date reader used when
            // parsing, so one read and write keeps its value in the same form.
            writer.WriteDateValue("pricingDateTimeUTC", PricingDateTimeUTC);
            writer.WriteStringValue("pricingPseudoCityCode", PricingPseudoCityCode);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.DocumentNumberType>("relatedDocument", RelatedDocument);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Locator>("supplierLocator", SupplierLocator);
            writer.WriteCollectionOfObjectValues<global::FenvaTo.RestClient.Models.TicketSegment>("ticketSegments", TicketSegments);
            writer.WriteObjectValue<global::FenvaTo.RestClient.Models.Locator>("travelportLocator", TravelportLocator);
            // Writing AdditionalData here sends unmapped keys from the original payload back out
            // unchanged.
            writer.WriteAdditionalData(AdditionalData);
        }
    }
}
