namespace SoapWebServices.Telvonia.JallaNex {
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoFareSelectionSelectionDataFareBasis13 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences18))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber19))]
        public object[] Items;
        
        public FareBasisCode21 FareBasisCode;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoTaxExemption13 {
        
        [System.Xml.Serialization.XmlElementAttribute("FlightReferences", typeof(FlightReferences18))]
        [System.Xml.Serialization.XmlElementAttribute("SegmentElementNumber", typeof(SegmentElementNumber19))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("TaxCode")]
        public TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCode13[] TaxCode;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode14[] CountryCode;
        
        [System.Xml.Serialization.XmlElementAttribute("ProvinceCode")]
        public string[] ProvinceCode;
        
        public string GovernmentBody;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExemptALL;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupPricingInfoTaxExemptionTaxCodeDesignator13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CollectionPoint;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupFeeGroup13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public TicketImageFareGroupTravelerGroupFeeGroupFee26[] Fee;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupTravelerGroupFeeGroupFee26 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;
        
        public TicketImageFareGroupTravelerGroupFeeGroupFeeBasePrice13 BasePrice;
        
        public Taxes25 Taxes;
        
        public string Description;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerElementNumber")]
        public TravelerElementNumber13[] TravelerElementNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupBaggageData26 {
        
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef96[] TravelerIDRef;
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public SegmentIDRef194[] SegmentIDRef;
        
        public USDOT19 USDOT;
        
        [System.Xml.Serialization.XmlElementAttribute("Allowance")]
        public Allowance20[] Allowance;
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowance")]
        public CarryOnAllowance33[] CarryOnAllowance;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Bag", IsNullable=false)]
        public Bag17[] Bags;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlRootAttribute("USDOT", Namespace="http://eltatra.com/flx/TicketRefundRQ", IsNullable=false)]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class USDOT19 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Disclosure;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Info;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageFareGroupSegmentElementNumber13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageCountryList13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Country")]
        public string[] Country;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string International;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string USOnly;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageOriginalTicket13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Ticket")]
        public TicketImageOriginalTicketTicket13[] Ticket;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TktIssueDate;
        
        public string IATA;
        
        public string OriginalIssuePlace;
        
        public FormOfPayment13 FormOfPayment;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageOriginalTicketTicket13 {
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public int[] CouponNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Number;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketAmount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageInExchangeFor26 {
        
        [System.Xml.Serialization.XmlElementAttribute("TicketNumber")]
        public TicketImageInExchangeForTicketNumber13[] TicketNumber;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DocumentDetails", IsNullable=false)]
        public TicketImageInExchangeForDocumentDetails13[] ExchangeDocuments;
        
        public TicketImageInExchangeForChangeFee13 ChangeFee;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageInExchangeForTicketNumber13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TicketAmount;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime TicketDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketDateSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime TicketTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketTimeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string ReIssueSeqNbr;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageInExchangeForDocumentDetails13 {
        
        public TicketImageInExchangeForDocumentDetailsCreditAmount13 CreditAmount;
        
        public string DocNumber;
        
        public string DocIssuePlace;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DocIssueDate;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DocIssueDateSpecified;
        
        public CertificateNumber13 CertificateNumber;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageInExchangeForDocumentDetailsCreditAmount13 {
        
        public CurrencyCode94 CurrencyCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocAmount;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocAmountUsed;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundData13 {
        
        public TicketImageRefundDataCurrencyCode13 CurrencyCode;
        
        public TicketImageRefundDataFeesAndPenalties13 FeesAndPenalties;
        
        public TicketImageRefundDataTotalRefund13 TotalRefund;
        
        public TicketImageRefundDataTotalCredit13 TotalCredit;
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public TicketImageRefundDataCreditCard13[] CreditCard;
        
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public TicketImageRefundDataOther13[] Other;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RefundDate;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DISI;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataCurrencyCode13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string NumberOfDecimals;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenalties13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType17[] Tax;
        
        public TicketImageRefundDataFeesAndPenaltiesCancellationCommission13 CancellationCommission;
        
        public TicketImageRefundDataFeesAndPenaltiesCancellationPenalty13 CancellationPenalty;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPayment13 FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CommFee;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesCancellationCommission13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageRefundDataFeesAndPenaltiesCancellationCommissionType13 Type;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPayment13 {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard13))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard13 {
        
        public string CCCode;
        
        public string CCNumber;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration13 CCExpiration;
        
        public string SecurityID;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData13 ReportingData;
        
        public Authorization13 Authorization;
        
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType320[] ItemsElementName;
        
        public string ApprovalCode;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup13 CCAddressGroup;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration13 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData13 {
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber13 AccountNumber;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter13 CostCenter;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment13 Department;
        
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID13 EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement13[] GenericElement;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement13 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemProcess;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketRefundRQ")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup13 {
        
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        
        public string City;
        
        public string PostalCode;
        
        public string StateCode;
        
        public CountryCode14 CountryCode;
        
        public string StreetNumber;
    }
}
