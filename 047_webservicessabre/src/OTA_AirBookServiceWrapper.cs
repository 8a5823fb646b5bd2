namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentServiceCouponEMD
    {
        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider OperatingProvider;

        public string OperatingFlightNumber;

        public ClassOfServiceDetails ClassOfService;

        public TicketingDocumentServiceCouponEMDCabin Cabin;

        public string FareBasis;

        public TicketingDocumentServiceCouponEMDStartLocation StartLocation;

        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public TicketingDocumentServiceCouponEMDEndLocation EndLocation;

        public System.DateTime EndDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndDateTimeSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;

        public string SettlementAuthorization;

        public string BookingStatus;

        public string CurrentStatus;

        public string PreviousStatus;

        public IdentifierControllingProvider CurrentControllingProvider;

        public ServiceCouponInvoluntaryReroute InvoluntaryReroute;

        public string AssociatedFareBasis;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool involDisassociation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool involDisassociationSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponEMDCabin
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponEMDStartLocation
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    public class TicketingDocumentServiceCouponEMDEndLocation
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Tax.Misc", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Tax.Misc", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TaxMisc1
    {
        public TaxAmountCoupon Amount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string code;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool exempt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool exemptSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxAmount.Coupon", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TaxAmount.Coupon", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TaxAmountCoupon
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string currencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string decimalPlace;

        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Amounts.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentAmountsEMD
    {
        public AmountsNew New;

        public AmountsOther Other;

        public AmountsCommission CommissionDetails;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentTaxesEMD
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
        public TaxDetails[] New;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Remark.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark.EMD", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentRemarkEMD
    {
        public RemarkDetails Endorsements;

        public RemarkDetails Manual;

        public RemarkDetails PresentTo;

        public RemarkDetails PresentAt;

        [System.Xml.Serialization.XmlElementAttribute("Passenger")]
        public RemarkDetailsWithHeader[] Passenger;

        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public RemarkDetailsWithType[] Other;

        [System.Xml.Serialization.XmlElementAttribute("Custom")]
        public RemarkDetailsCustom[] Custom;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Remark.Details.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Remark.Details.Custom", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class RemarkDetailsCustom
    {
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ValueCalculation", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ValueCalculation", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentValueCalculation
    {
        public FareCalculationDetails New;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentRelated
    {
        [System.Xml.Serialization.XmlElementAttribute("Conjunctive")]
        public RelatedDocumentBasic[] Conjunctive;

        public RelatedDocumentDetails Original;

        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;

        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentDetails[] Refund;

        [System.Xml.Serialization.XmlElementAttribute("Linked")]
        public RelatedDocumentAbbreviated[] Linked;

        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public RelatedDocumentBasic[] Miscellaneous;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RelatedDocument.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("RelatedDocument.Abbreviated", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class RelatedDocumentAbbreviated
    {
        public string Number;

        public string CheckDigit;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute("AssociatedTicketNumber")]
        public NumberAssociatedDocument[] AssociatedTicketNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string sequence;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool electronic;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool electronicSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string status;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool primary;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool primarySpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.AffiliatedAgent", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.AffiliatedAgent", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentAffiliatedAgent
    {
        public AffiliatedAgentDetails Booking;

        public AffiliatedAgentDetails Original;

        public AffiliatedAgentDetails Exchange;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentVOU
    {
        public TicketingDocumentIndicatorsVOU Indicators;

        public TicketingDocumentDetailsVOU Details;

        public TicketingDocumentCustomer Customer;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponVOU[] ServiceCoupon;

        public TicketingDocumentAmountsVOU Amounts;

        public TicketingDocumentTaxesVOU Taxes;

        public TicketingDocumentRemark Remark;

        public TicketingDocumentAffiliatedAgentTicket AffiliatedAgent;

        public TicketingDocumentRelatedVOU RelatedDocument;

        [System.Xml.Serialization.XmlElementAttribute("PrintCoupon")]
        public TicketingDocumentPrintCoupon[] PrintCoupon;

        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;

        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string service;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Indicators.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentIndicatorsVOU
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool electronic;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool electronicSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ASR;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ASRSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Details.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentDetailsVOU
    {
        public ReservationDetails Reservation;

        public System.DateTime SystemCreateDateTime;

        public System.DateTime LocalIssueDateTime;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpirationDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpirationDateSpecified;

        public IdentifierProvider ValidatingProvider;

        public string ExchTransactionType;

        public string ElectronicMiscType;

        public string CouponText;

        public string ReasonType;

        public string ReasonDescription;

        public string CurrentStatus;

        public string CurrentActivity;

        [System.Xml.Serialization.XmlElementAttribute("GovernmentTaxIdentification")]
        public GovernmentTaxInfoDetails[] GovernmentTaxIdentification;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentServiceCouponVOU
    {
        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public string StartLocation;

        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public string EndLocation;

        public string CouponUse;

        public IdentifierProvider ValidatingProvider;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string entitlement;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string segmentId;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Amounts.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentAmountsVOU
    {
        public AmountsNew New;

        public AmountsOther Other;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Taxes.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentTaxesVOU
    {
        public TicketingDocumentTaxesNew New;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.Related.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Related.VOU", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentRelatedVOU
    {
        public RelatedDocumentDetails Original;

        [System.Xml.Serialization.XmlElementAttribute("Exchange")]
        public RelatedDocumentDetails[] Exchange;

        [System.Xml.Serialization.XmlElementAttribute("Refund")]
        public RelatedDocumentDetails[] Refund;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Ticketing.Document.Miscellaneous", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Miscellaneous", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentMiscellaneous1
    {
        public TicketingDocumentIndicatorsEMD Indicators;

        public TicketingDocumentDetailsEMD Details;

        [System.Xml.Serialization.XmlElementAttribute("Customer")]
        public TicketingDocumentCustomer[] Customer;

        public TicketingDocumentAffinity Affinity;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponBasic[] ServiceCoupon;

        [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
        public TicketingDocumentMiscellaneousBasic[] Miscellaneous;

        public TicketingDocumentAmountsEMD Amounts;

        public TicketingDocumentTaxesEMD Taxes;

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public TicketingDocumentRemarkEMD[] Remark;

        public TicketingDocumentValueCalculation ValueCalculation;

        public TicketingDocumentRelated RelatedDocument;

        [System.Xml.Serialization.XmlElementAttribute("Payment")]
        public TicketingDocumentPayment[] Payment;

        [System.Xml.Serialization.XmlElementAttribute("History")]
        public TicketingDocumentHistory[] History;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string accountingCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string formNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string serialNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string checkDigit;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.ServiceCoupon.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Basic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentServiceCouponBasic
    {
        public IdentifierProvider MarketingProvider;

        public string MarketingFlightNumber;

        public IdentifierProvider OperatingProvider;

        public string OperatingFlightNumber;

        public ClassOfServiceDetails ClassOfService;

        public CabinDetails Cabin;

        public string FareBasis;

        public string StartLocation;

        public System.DateTime StartDateTime;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StartDateTimeSpecified;

        public string EndLocation;

        [System.Xml.Serialization.XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
        [System.Xml.Serialization.XmlElementAttribute("EndTime", typeof(System.DateTime), DataType="time")]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public System.DateTime Item;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType9 ItemElementName;

        public string TicketDesignator;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidBeforeDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidBeforeDateSpecified;

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime NotValidAfterDate;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NotValidAfterDateSpecified;

        public string CurrentStatus;

        public string PreviousStatus;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string coupon;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string type;
    }

#if false // repeats: CabinDetails stands again in OTA_TypesAndMessages.cs, where it is built
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Cabin.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("Cabin.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class CabinDetails
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string name;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
#endif

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketingDocument.MiscellaneousBasic", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingDocument.MiscellaneousBasic", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class TicketingDocumentMiscellaneousBasic
    {
        public FeeDetails Fee;

        public OptionalServiceOTH OptionalService;

        [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
        public TicketingDocumentServiceCouponEMD[] ServiceCoupon;

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxMisc1[] Tax;

        public NumberAssociatedDocument AssociatedTicketNumber;

        public TicketingDocumentAffinity Affinity;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
    public class OptionalServiceOTH
    {
        public IdentifierProvider FeeProvider;

        public MiscellaneousIndicators Indicators;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string group;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string reason;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ssr;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string filingSource;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string journeyType;
    }
}
