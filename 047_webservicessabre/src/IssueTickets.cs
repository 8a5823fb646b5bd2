using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using SimpleSOAPClient;
using SimpleSOAPClient.Handlers;
using SimpleSOAPClient.Helpers;
using SimpleSOAPClient.Models;
using WebLogBase;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentTicketEdd
    {
        public TicketingDocumentDetailsEdd Details;
        public TicketingDocumentCustomerEdd Customer;
        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponTicketEdd[] ServiceCoupon;
        public TicketingDocumentRelatedTicketEdd RelatedDocument;
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string type;
        [System.Xml.Serialization.XmlAttributeAttribute]
        public string number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentDetailsEdd
    {

        public ReservationDetailsEdd Reservation;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Reservation.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Reservation.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class ReservationDetailsEdd
    {

        public IdentifierReservation Sabre;

        public IdentifierReservation OtherSystem;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Customer.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Customer.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentCustomerEdd
    {

        public CustomerTravelerDetailsEdd Traveler;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.Details.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class CustomerTravelerDetailsEdd
    {

        public string Name;

        public string FirstName;

        public string LastName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentServiceCouponTicketEdd
    {

        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider OperatingProvider;

        public ClassOfServiceDetails ClassOfService;

        public TicketingDocumentServiceCouponTicketEddStartLocation StartLocation;

        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public TicketingDocumentServiceCouponTicketEddEndLocation EndLocation;

        public string CurrentStatus;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Related.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Ticket.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentRelatedTicketEdd
    {

        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;

        public RelatedDocumentDetailsOriginalTKT Original;

        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("IssueTicketingDocumentRQ", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = false)]
    public partial class IssueTicketingDocumentRQ1 : IssueTicketingDocumentRQ
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class IssueTicketingDocumentRQ
    {
        [System.Xml.Serialization.XmlElementAttribute("STL_Header.RQ", Namespace = "http://services.sabre.com/STL/v01")]
        public STL_HeaderRQ1 STL_HeaderRQ;
        [System.Xml.Serialization.XmlElementAttribute("Transaction")]
        public relatedGroupRequest[] Transaction;
        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public Diagnostic1[] Diagnostic;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class relatedGroupRequest
    {
        [System.Xml.Serialization.XmlElementAttribute("Ticket")]
        public IssueTicket Item;
        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public paymentRQDetails[] Payment;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string index;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool endTransaction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool endTransactionSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool returnHostCommand;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool returnHostCommandSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string numResponses;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class IssueTicket
    {
        public BaggageAllowanceSAC BaggageAllowance;
        [System.Xml.Serialization.XmlElementAttribute("Certificate")]
        public CertificateSAC[] Certificate;
        public CommissionSAC Commission;
        public EndorsementSAC Endorsement;
        [System.Xml.Serialization.XmlElementAttribute("FutureLine")]
        public FPLineSAC[] FutureLine;
        public NeedPrintSAC NeedPrint;
        public NetRemitSAC NetRemit;
        [System.Xml.Serialization.XmlElementAttribute("SecondaryActionCode")]
        public string[] SecondaryActionCode;
        public TourCodeSAC TourCode;
        public PricingOptionsType PricingOptions;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string validatingCarrier;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool invoice;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool invoiceSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool dateOfBirth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool dateOfBirthSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class BaggageAllowanceSAC
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string weight;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class CertificateSAC
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class CommissionSAC
    {
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(Amount3))]
        [System.Xml.Serialization.XmlElementAttribute("Percent", typeof(decimal))]
        public object Item;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class EndorsementSAC
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool @override;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool overrideSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class NeedPrintSAC
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool auditor;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool auditorSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool itinerary;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool itinerarySpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool receipt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool receiptSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class NetRemitSAC
    {
        public Amount3 Amount;
        public Amount3 NetCreditAmount;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string contractAgreementCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string valueCode;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TourCodeSAC
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressFareReplaceWithBT;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressFareReplaceWithBTSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressFareReplaceWithIT;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressFareReplaceWithITSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressIT;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressITSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppressITSuppressFare;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressITSuppressFareSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class PricingOptionsType
    {
        [System.Xml.Serialization.XmlElementAttribute("Brand")]
        public BrandType[] Brand;
        public PricingOptionsItinerary Itinerary;
        [System.Xml.Serialization.XmlElementAttribute("SelectName")]
        public SelectNameType[] SelectName;
        [System.Xml.Serialization.XmlElementAttribute("Phase4")]
        public Phase4SAC[] Phase4;
        public PQFilterType PQFilter;
        [System.Xml.Serialization.XmlElementAttribute("PriceQuote")]
        public PriceQuoteSAC[] PriceQuote;
        [System.Xml.Serialization.XmlElementAttribute("Validity")]
        public ValiditySAC[] Validity;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string fareType;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PricingOptionsTypeSpanishLargeFamilyDiscount spanishLargeFamilyDiscount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool spanishLargeFamilyDiscountSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool fareFocusExclude;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool fareFocusExcludeSpecified;
    }

#if false // repeats: BrandType stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class BrandType
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string segmentIndex;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class PricingOptionsItinerary
    {
        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SelectSegment[] Segment;
        public SideTripSegment SideTrip;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class SelectNameType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string endNumber;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class Phase4SAC
    {
        [System.Xml.Serialization.XmlElementAttribute("SelectName")]
        public SelectNameType[] SelectName;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class PQFilterType
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool all;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool allSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool lowCostCarrier;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool lowCostCarrierSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool eTkt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool eTktSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class PriceQuoteSAC
    {
        [System.Xml.Serialization.XmlElementAttribute("Record")]
        public PQRecord[] Record;
        [System.Xml.Serialization.XmlElementAttribute("SelectName")]
        public SelectNameType[] SelectName;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class ValiditySAC
    {

        public string NotValidAfter;

        public string NotValidBefore;

        [System.Xml.Serialization.XmlElementAttribute("Segment")]
        public SelectSegment[] Segment;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class paymentRQDetails
    {
        public paymentRQDetailsCard Card;
        public Amount3 Amount;
        public TaxSws Tax;
        public PayLaterPlan3 ExtendedPayment;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string subtype;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manualApprovalCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool misc;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool miscSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string reference;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string @virtual;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    public partial class paymentRQDetailsCard
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string securityCode;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "gYearMonth")]
        public string expireDate;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool suppress;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool suppressSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string tokenizedNumber;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string manualOBFee;
    }
}
