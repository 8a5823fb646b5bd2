namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentRefund
{
    public TicketingDocumentIndicatorsRefund Indicators;

    public TicketingDocumentDetailsRefund Details;

    [System.Xml.Serialization.XmlElementAttribute("Customer")]
    public TicketingDocumentCustomer[] Customer;

    public TicketingDocumentAffinity Affinity;

    [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
    public TicketingDocumentServiceCouponRefund[] ServiceCoupon;

    public TicketingDocumentAmountsRefund Amounts;

    public TicketingDocumentTaxesRefund Taxes;

    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public TicketingDocumentRemarkRefund[] Remark;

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
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentIndicatorsRefund
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool electronic;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool electronicSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualAdd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualAddSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualUpdate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualUpdateSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentDetailsRefund
{
    public string TourNumber;

    public ReservationDetails Reservation;

    public System.DateTime SystemCreateDateTime;

    public System.DateTime LocalIssueDateTime;

    public System.DateTime LastUpdate;

    public IdentifierProvider ValidatingProvider;

    public string CouponText;

    [System.Xml.Serialization.XmlElementAttribute("GovernmentTaxIdentification")]
    public GovernmentTaxInfoDetails[] GovernmentTaxIdentification;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentServiceCouponRefund
{
    public IdentifierProvider MarketingProvider;

    public string MarketingFlightNumber;

    public IdentifierProvider OperatingProvider;

    public string OperatingFlightNumber;

    public ClassOfServiceDetails ClassOfService;

    public string FareBasis;

    public string StartLocation;

    public System.DateTime StartDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartDateTimeSpecified;

    public string EndLocation;

    [System.Xml.Serialization.XmlElementAttribute("EndDateTime", typeof(System.DateTime))]
    [System.Xml.Serialization.XmlElementAttribute("EndTime", typeof(System.DateTime), DataType = "time")]
    [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
    public System.DateTime Item;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ItemChoiceType10 ItemElementName;

    public string TicketDesignator;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime NotValidBeforeDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidBeforeDateSpecified;

    [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
    public System.DateTime NotValidAfterDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NotValidAfterDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string coupon;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Amounts.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentAmountsRefund
{
    public AmountsNew New;

    public AmountsOther Other;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Taxes.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentTaxesRefund
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
    public TaxDetails[] New;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Remark.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark.Refund", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentRemarkRefund
{
    public RemarkDetails Endorsements;

    public RemarkDetails Manual;

    [System.Xml.Serialization.XmlElementAttribute("Other")]
    public RemarkDetailsWithType[] Other;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.Other", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Other", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentOther
{
    public TicketingDocumentIndicatorsBasic Indicators;

    public TicketingDocumentDetailsBasic Details;

    [System.Xml.Serialization.XmlElementAttribute("Customer")]
    public TicketingDocumentCustomer[] Customer;

    public TicketingDocumentAffinity Affinity;

    [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
    public TicketingDocumentServiceCouponBasic[] ServiceCoupon;

    public TicketingDocumentAmountsBasic Amounts;

    public TicketingDocumentTaxesBasic Taxes;

    [System.Xml.Serialization.XmlElementAttribute("Remark")]
    public TicketingDocumentRemarkBasic[] Remark;

    public TicketingDocumentFareCalculationBasic FareCalculation;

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
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentIndicatorsBasic
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool electronic;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool electronicSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualAdd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualAddSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualUpdate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualUpdateSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentDetailsBasic
{
    public string TourNumber;

    public ReservationDetails Reservation;

    public System.DateTime SystemCreateDateTime;

    public System.DateTime LocalIssueDateTime;

    public System.DateTime LastUpdate;

    public IdentifierProvider ValidatingProvider;

    public string CouponText;

    [System.Xml.Serialization.XmlElementAttribute("GovernmentTaxIdentification")]
    public GovernmentTaxInfoDetails[] GovernmentTaxIdentification;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Amounts.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Amounts.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentAmountsBasic
{
    public AmountsNew New;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Taxes.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Taxes.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentTaxesBasic
{
    [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable = false)]
    public TaxDetails[] New;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Remark.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Remark.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentRemarkBasic
{
    public RemarkDetails Endorsements;

    public RemarkDetails Manual;

    [System.Xml.Serialization.XmlElementAttribute("Other")]
    public RemarkDetailsWithType[] Other;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.FareCalculation.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.FareCalculation.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentFareCalculationBasic
{
    public string New;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocumentInfo.Summary", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.Summary", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentInfoSummary
{
    public TicketingDocumentIndicatorsSummary Indicators;

    public string DocumentNumber;

    public System.DateTime LocalIssueDateTime;

    public string DocumentType;

    public string IssuingLocation;

    public IdentifierReservation Reservation;

    public string FirstName;

    public string LastName;

    public string DocumentStatus;

    public Amount3 TotalAmount;

    public IdentifierNDC SabreOrderID;

    public IdentifierNDC OtherOrderID;

    public IdentifierNDC SabreOrderItemID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.Summary", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.Summary", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentIndicatorsSummary
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool historical;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool historicalSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public NdcOfferType offerType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool offerTypeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocumentInfo.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentInfoDocList
{
    public TicketingDocumentDocList TicketingDocument;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentDocList
{
    public TicketingDocumentIndicatorsDocList Indicators;

    public TicketingDocumentDetailsDocList Details;

    public TicketingDocumentCustomerDocList Customer;

    [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
    public TicketingDocumentServiceCouponDocList[] ServiceCoupon;

    [System.Xml.Serialization.XmlArrayItemAttribute("Conjunctive", IsNullable = false)]
    public RelatedDocumentBasic[] RelatedDocument;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string number;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string serialNumber;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string checkDigit;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string numberOfServiceCoupons;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentIndicatorsDocList
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool electronic;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool electronicSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualAdd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualAddSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool historical;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool historicalSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool reservarionPurge;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reservarionPurgeSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Details.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Details.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentDetailsDocList
{
    public ReservationDetails Reservation;

    public System.DateTime LocalIssueDateTime;

    public IdentifierProvider ValidatingProvider;

    public string CurrentStatus;

    public IdentifierNDC SabreOrderID;

    public IdentifierNDC OtherOrderID;

    public IdentifierNDC SabreOrderItemID;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Customer.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Customer.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentCustomerDocList
{
    public CustomerTravelerDocList Traveler;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Customer.Traveler.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Customer.Traveler.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class CustomerTravelerDocList
{
    public string Name;

    public string FirstName;

    public string LastName;

    public CodePassenger PassengerType;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.ServiceCoupon.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.ServiceCoupon.DocList", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentServiceCouponDocList
{
    public ClassOfServiceDetails ClassOfService;

    public string FareBasis;

    public string StartLocation;

    public System.DateTime StartDateTime;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StartDateTimeSpecified;

    public string EndLocation;

    public string CurrentStatus;

    public AffinityFrequentFlyer FrequentFlyer;

    public IdentifierProvider ValidatingProvider;

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string coupon;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool matched;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool matchedSpecified;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocumentInfo.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocumentInfo.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentInfoAbbreviated
{
    public TicketingAgentAbbreviated Agent;

    public TicketingDocumentAbbreviated TicketingDocument;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Agent.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Ticketing.Agent.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingAgentAbbreviated
{
    public IdentifierProvider TicketingProvider;

    public string StationLocation;

    public string StationNumber;

    public string WorkLocation;

    public string HomeLocation;

    public string EmployeeNumber;

    public TicketingAgentSession Session;

    public string OmsIataNumber;

    public string OmsPseudoCityCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string duty;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string sine;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "Ticketing.Document.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("Ticketing.Document.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentAbbreviated
{
    public TicketingDocumentIndicatorsAbbreviated Indicators;

    public TicketingDocumentDetailsAbbreviated Details;

    public TicketingDocumentCustomerAbbreviated Customer;

    [System.Xml.Serialization.XmlElementAttribute("ServiceCoupon")]
    public TicketingDocumentServiceCouponAbbreviated[] ServiceCoupon;

    public Amount3 TotalAmount;

    [System.Xml.Serialization.XmlElementAttribute("Miscellaneous")]
    public TicketingDocumentMiscellaneousAbbreviated[] Miscellaneous;

    public TicketingDocumentRelatedAbbreviated RelatedDocument;

    [System.Xml.Serialization.XmlElementAttribute("Payment")]
    public TicketingDocumentPayment[] Payment;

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

    [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
    public string numberOfServiceCoupons;
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TicketingDocument.Indicators.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRootAttribute("TicketingDocument.Indicators.Abbreviated", Namespace = "http://www.sabre.com/ns/Ticketing/DC", IsNullable = true)]
public partial class TicketingDocumentIndicatorsAbbreviated
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool electronic;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool electronicSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool manualAdd;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool manualAddSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool historical;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool historicalSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool reservarionPurge;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool reservarionPurgeSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public NdcOfferType offerType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool offerTypeSpecified;
}
