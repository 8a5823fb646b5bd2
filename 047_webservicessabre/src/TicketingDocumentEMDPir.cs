using System;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentEMDPir
    {

        public TicketingDocumentDetailsEMDPir Details;

        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public TicketingDocumentCustomerPir[] Customer;

        public TicketingDocumentAffinityPir Affinity;

        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousPir[] Miscellaneous;

        public TicketingDocumentAmountsEMDPir Amounts;

        public TicketingDocumentTaxesEMDPir Taxes;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkPir[] Remark;

        public TicketingDocumentValueCalculation ValueCalculation;

        public TicketingDocumentRelatedEMDPir RelatedDocument;

        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPaymentPir[] Payment;

        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string numberOfServiceCoupons;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public NdcOfferType offerType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool offerTypeSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentDetailsEMDPir
    {

        public string TourNumber;

        public ReservationDetailsPir Reservation;

        public System.DateTime LocalIssueDateTime;

        public IdentifierProviderBasic ValidatingProvider;

        public string AgencyBillingNumber;

        public string InvoiceNumber;

        public string ElectronicMiscType;

        public ExpandedTicketingDocumentReasonIssuanceCode_ATPCO_RFIC ReasonForIssue;

        public string CurrentStatus;

        public GovernmentTaxInfoDetails GovernmentTaxIdentification;

        [System.Xml.Serialization.XmlElementAttribute("MandateInfo")]
        public MandateInfoDetailsNew[] MandateInfo;

        public string ItineraryType;

        public IdentifierNDC SabreOrderID;

        public IdentifierNDC OtherOrderID;

        public IdentifierNDC SabreOrderItemID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Expanded.TicketingDocumentReasonIssuanceCode_ATPCO_RFIC", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Expanded.TicketingDocumentReasonIssuanceCode_ATPCO_RFIC", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class ExpandedTicketingDocumentReasonIssuanceCode_ATPCO_RFIC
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Miscellaneous.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Miscellaneous.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentMiscellaneousPir
    {

        public FeeDetailsPir Fee;

        public OptionalServicePir OptionalService;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponEMDPir[] ServiceCoupon;

        public NumberAssociatedDocument AssociatedTicketNumber;

        public IdentifierNDC SabreServiceID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "Fee.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Fee.Details.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class FeeDetailsPir
    {

        public AmountBasic Base;

        public AmountBasic Equivalent;

        public AmountBasic Total;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int quantity;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool quantitySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OptionalService.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("OptionalService.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class OptionalServicePir
    {

        public string FeeProvider;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string groupDescription;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reason;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyType;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentServiceCouponEMDPir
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

        public string TicketDesignator;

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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string coupon;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Amounts.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentAmountsEMDPir
    {

        public AmountsNewPir New;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Taxes.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentTaxesEMDPir
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
        public TaxDetailsPir[] New;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Related.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.EMD.Pir", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentRelatedEMDPir
    {
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;

        public RelatedDocumentBasic Original;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocumentInfo.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.Edd", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
    public partial class TicketingDocumentInfoEdd
    {
        public TicketingDocumentTicketEdd Ticket;
    }
}
