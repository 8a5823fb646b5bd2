using System;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentServiceCouponTicketPir
    {

        public IdentifierProviderBasic MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProviderBasic OperatingProvider;

        public string OperatingFlightNumber;

        public ClassOfServiceDetails ClassOfService;

        public CabinDetailsPir Cabin;

        public string FareBasis;

        public LocationDetails StartLocation;

        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public LocationDetails EndLocation;

        public System.DateTime EndDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified;

        public CodeTicketFareDesignatorDetails TicketDesignator;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime NotValidBeforeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime NotValidAfterDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;

        public BookingStatusDetails BookingStatus;

        public string CurrentStatus;

        public IdentifierReservation Reservation;

        public string BagAllowance;

        public AmountCommissionFareComponent Commission;

        public IdentifierNDC SabreServiceID;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }

#if false // repeats: CabinDetailsPir stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Cabin.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class CabinDetailsPir
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sabreCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string shortName;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Location.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Location.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class LocationDetails
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BookingStatus.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("BookingStatus.Details", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class BookingStatusDetails
    {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Amounts.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentAmountsTicketPir
    {

        public AmountsNewPir New;

        public AmountsAdditionalFarePir AdjustedSellingFare;

        public AmountsOtherPir Other;

        public AmountsAdditionalFarePir OriginalSellingFare;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Amounts.New.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.New.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class AmountsNewPir
    {

        public AmountBasic Base;

        public AmountBasic TotalTax;

        public AmountBasic Equivalent;

        public AmountBasic Total;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailsPir[] Tax;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Tax.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TaxDetailsPir
    {
        public Amount3 Amount;

        public string Text;

        public bool ApplyCreditInd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplyCreditIndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Amounts.AdditionalFare.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.AdditionalFare.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class AmountsAdditionalFarePir
    {

        public AmountBasic Base;

        public AmountBasic Equivalent;

        public AmountBasic TotalTax;

        public AmountBasic Total;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailsPir[] Tax;

        public AmountRate Commission;

        public AmountBasic MarkUp;

        public AmountBasic AdjustedSelling;

        [System.Xml.Serialization.XmlElementAttribute("HandlingFee")]
        public AmountBasic[] HandlingFee;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool manual;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool manualSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Amounts.Other.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Amounts.Other.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class AmountsOtherPir
    {

        public AmountBasic AddCollect;

        public AmountBasic ChangeFee;

        public AmountBasic OtherFee;

        public AmountBasic GrandTotal;

        [System.Xml.Serialization.XmlElementAttribute("OBFee")]
        public AmountBasicOBFeePir[] OBFee;

        public AmountBasic OBFeesTotal;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Taxes.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentTaxesTicketPir
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public TaxDetailsPir[] New;

        [System.Xml.Serialization.XmlArrayItemAttribute("FeeTax", IsNullable = false)]
        public TaxDetailsPir[] Other;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Remark.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentRemarkPir
    {

        public RemarkDetails Endorsements;

        public RemarkDetails Manual;

        public RemarkDetails PresentTo;

        public RemarkDetails PresentAt;

        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public RemarkDetailsWithHeader[] Passenger;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.FareCalculation.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.FareCalculation.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentFareCalculationTicketPir
    {

        public FareCalculationDetails New;

        public FareCalculationDetailsAdditionalFare AdjustedSellingFare;

        public FareCalculationDetails BulkTicket;

        public FareCalculationDetails InclusiveTour;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.AffiliatedAgent.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.AffiliatedAgent.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentAffiliatedAgentPir
    {

        public AffiliatedAgentDetailsPir Booking;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AffiliatedAgent.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("AffiliatedAgent.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class AffiliatedAgentDetailsPir
    {

        public string WorkLocation;
        public string IataNumber;
        public string HomeLocation;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string duty;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string sine;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Related.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.Ticket.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentRelatedTicketPir
    {
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;

        public RelatedDocumentBasic Original;

        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentBasic[] Exchange;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Payment.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Payment.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentPaymentPir
    {

        public PaymentAmountBasic Total;

        public string Remarks;

        public IdentifierPaymentAccount AccountCode;

        public string DeploymentId;

        public PaymentBankCardPir Card;

        public PaymentCash Cash;

        public PaymentOther Check;

        public PaymentOther TravelDocument;

        public PaymentOther Voucher;

        public PaymentGovernmentTravel GovernmentTravel;

        public PaymentInvoice Invoice;

        public PaymentPrepaidTicketAdvise PrepaidTicketAdvice;

        public PaymentCertficate Certficate;

        public PaymentMiscellaneous Miscellaneous;

        public PaymentRevenueAccounting RevenueAccounting;

        public PaymentOther Other;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string sequence;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Payment.BankCard.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Payment.BankCard.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class PaymentBankCardPir
    {

        public string MaskedCardNumber;

        public string ExpireDate;

        public CodeApproval ApprovalCode;

        public string ExtendedPayment;

        public DynamicCurrencyConversion DynamicCurrencyConversion;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardType;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string cardName;
    }
}
