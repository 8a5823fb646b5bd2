using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.sabre
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketingDocument.Details.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("TicketingDocument.Details.Ticket", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentDetailsTicket {
        
        public string TourNumber;
        
        public ReservationDetails Reservation;
        
        public System.DateTime SystemCreateDateTime;
        
        public TicketingDocumentDetailsTicketLocalIssueDateTime LocalIssueDateTime;
        
        public System.DateTime LastUpdate;
        
        [XmlElement(DataType="date")]
        public System.DateTime ExpirationDate;
        
        [XmlIgnore()]
        public bool ExpirationDateSpecified;
        
        public IdentifierProvider ValidatingProvider;
        
        public string AgencyBillingNumber;
        
        public string InvoiceNumber;
        
        public string Waiver;
        
        public string OriginCity;
        
        public string DestinationCity;
        
        public string ItineraryType;
        
        public string SettlementAuthorization;
        
        public string InternationalSaleInd;
        
        public string InclusiveTransaction;
        
        public string ExchTransactionType;
        
        [XmlElement(DataType="date")]
        public System.DateTime ExchTransactionDate;
        
        [XmlIgnore()]
        public bool ExchTransactionDateSpecified;
        
        [XmlElement(DataType="time")]
        public System.DateTime ExchTransactionTime;
        
        [XmlIgnore()]
        public bool ExchTransactionTimeSpecified;
        
        public string ExchCategory;
        
        public string EvenExchWaive;
        
        public string ElectronicMiscType;
        
        public string ReasonForIssue;
        
        public string FareCalculationMode;
        
        public string TicketingMode;
        
        public string PriceCode;
        
        public string PriceCheckDigit;
        
        public string CouponText;
        
        public string ReasonType;
        
        public string ReasonDescription;
        
        public string CurrentStatus;
        
        public string PreviousStatus;
        
        public CodeDocumentIssueExceptionType ExceptionType;
        
        [XmlIgnore()]
        public bool ExceptionTypeSpecified;
        
        public string CurrentActivity;
        
        public string PreviousActivity;
        
        public string CurrencyOverride;
        
        public string PaymentCurrencyOverride;
        
        public string PointOfSaleOverride;
        
        public string PointOfTicketOverride;
        
        public string CorporateId;
        
        [XmlElement("AccountCode")]
        public CodeAccount[] AccountCode;
        
        public TicketingDocumentGovernmentStatus GovernmentStatus;
        
        public string FareCalculationPricing;
        
        public string ResidentLargeFamilyDiscount;
        
        public string TicketDestination;
        
        public string TicketTravel;
        
        public TicketingDocumentBaggageDisclosure BaggageDisclosure;
        
        public GovernmentTaxInfoDetails GovernmentTaxIdentification;
        
        [XmlElement("MandateInfo")]
        public MandateInfoDetailsNew[] MandateInfo;
        
        public string NetType;
        
        public string TicketedFareType;
        
        public string PricingRetailerRule;
        
        public string AdjustedSellingRetailerRule;
        
        public string PricingAgentLocation;
        
        public bool PrivateFareInd;
        
        [XmlIgnore()]
        public bool PrivateFareIndSpecified;
        
        public string PricingCategory;
        
        public IdentifierNDC SabreOrderID;
        
        public IdentifierNDC OtherOrderID;
        
        public IdentifierNDC SabreOrderItemID;
        
        [XmlAttribute()]
        public int numberOfBooklets;
        
        [XmlIgnore()]
        public bool numberOfBookletsSpecified;
        
        [XmlAttribute()]
        public int totalActiveEntitlements;
        
        [XmlIgnore()]
        public bool totalActiveEntitlementsSpecified;
    }

#if false // repeats: ReservationDetails stands again in BasicTypes.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Reservation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Reservation.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class ReservationDetails {
        
        public IdentifierReservation Sabre;
        
        public IdentifierReservation OtherSystem;
    }
#endif

#if false // repeats: IdentifierReservation stands again in Ignorecon.cs, where it is built
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Identifier.Reservation", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class IdentifierReservation {
        
        [XmlAttribute()]
        public string provider;
        
        [XmlAttribute()]
        public System.DateTime purgeDate;
        
        [XmlIgnore()]
        public bool purgeDateSpecified;
        
        [XmlAttribute()]
        public System.DateTime createDate;
        
        [XmlIgnore()]
        public bool createDateSpecified;
        
        [XmlText()]
        public string Value;
    }
#endif

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentDetailsTicketLocalIssueDateTime {
        
        [XmlAttribute()]
        [DefaultValue(false)]
        public bool useTimeForPricing;
        
        [XmlText()]
        public System.DateTime Value;
        public TicketingDocumentDetailsTicketLocalIssueDateTime() {
            this.useTimeForPricing = false;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="Code.Account", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("Code.Account", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CodeAccount {
        
        [XmlAttribute()]
        public string type;
        
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketingDocument.GovernmentStatus", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("TicketingDocument.GovernmentStatus", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentGovernmentStatus {
        
        public string CountryCode;
        
        public string StateCode;
        
        public string CityCode;
        
        [XmlAttribute()]
        public TicketingDocumentGovernmentStatusType type;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="TicketingDocument.BaggageDisclosure", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("TicketingDocument.BaggageDisclosure", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentBaggageDisclosure {
        
        [XmlAttribute()]
        public string disclosureIndicator;
        
        [XmlText()]
        public string Value;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="GovernmentTaxInfo.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("GovernmentTaxInfo.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class GovernmentTaxInfoDetails {
        
        public GovernmentTaxInfoBasic ValueAddedTax;
        
        public GovernmentTaxInfoBasic Fiscal;
        
        public GovernmentTaxInfoDisclaimer Disclaimer;
        
        [XmlAttribute()]
        public string idType;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="GovernmentTaxInfo.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("GovernmentTaxInfo.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class GovernmentTaxInfoBasic {
        
        [XmlAttribute()]
        public string id;
        
        [XmlAttribute()]
        public string country;
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategoryAttribute("code")]
    [XmlType(TypeName="GovernmentTaxInfo.Disclaimer", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [XmlRoot("GovernmentTaxInfo.Disclaimer", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class GovernmentTaxInfoDisclaimer {
        
        public string Text;
        
        [XmlAttribute()]
        public string country;
    }
}
