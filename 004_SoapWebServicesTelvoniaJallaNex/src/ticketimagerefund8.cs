namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalTaxTotal14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public EMDInfoEMDTotalTaxTotalTax14[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalTaxTotalTax14 {

        /// <remarks/>
        public string Designator;
        
        /// <remarks/>
        public string Description;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDInfoEMDTotalTaxTotalTaxRefundable14 Refundable;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalCommission14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfDecimals;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalFeeGroup14 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Fee")]
        public EMDInfoEMDTotalFeeGroupFee28[] Fee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class EMDInfoEMDTotalFeeGroupFee28 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Amount;

        /// <remarks/>
        public string Description;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable=false)]
        public string[] DescriptionDetails;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SubCode;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refundable;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundData12 {
        
        /// <remarks/>
        public TicketImageRefundDataCurrencyCode12 CurrencyCode;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenalties12 FeesAndPenalties;
        
        /// <remarks/>
        public TicketImageRefundDataTotalRefund12 TotalRefund;
        
        /// <remarks/>
        public TicketImageRefundDataTotalCredit12 TotalCredit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public TicketImageRefundDataCreditCard12[] CreditCard;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public TicketImageRefundDataOther12[] Other;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RefundDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DISI;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataCurrencyCode12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="nonNegativeInteger")]
        public string NumberOfDecimals;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenalties12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxType16[] Tax;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesCancellationCommission12 CancellationCommission;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesCancellationPenalty12 CancellationPenalty;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPayment12 FormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="nonNegativeInteger")]
        public string CommFee;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesCancellationCommission12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageRefundDataFeesAndPenaltiesCancellationCommissionType12 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesCancellationPenalty12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPayment12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CreditCard", typeof(TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard12))]
        [System.Xml.Serialization.XmlElementAttribute("Other", typeof(string))]
        public object Item;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard12 {
        
        /// <remarks/>
        public string CCCode;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration12 CCExpiration;
        
        /// <remarks/>
        public string SecurityID;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData12 ReportingData;
        
        /// <remarks/>
        public Authorization12 Authorization;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType314[] ItemsElementName;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup12 CCAddressGroup;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData12 {
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber12 AccountNumber;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter12 CostCenter;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment12 Department;
        
        /// <remarks/>
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID12 EmployeeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement12[] GenericElement;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Max;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Format;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Mandatory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemProcess;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;
        
        /// <remarks/>
        public string City;
        
        /// <remarks/>
        public string PostalCode;
        
        /// <remarks/>
        public string StateCode;
        
        /// <remarks/>
        public CountryCode13 CountryCode;
        
        /// <remarks/>
        public string StreetNumber;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataTotalRefund12 {
        
        /// <remarks/>
        public TicketImageRefundDataTotalRefundBaseFare12 BaseFare;
        
        /// <remarks/>
        public TicketImageRefundDataTotalRefundTaxes12 Taxes;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Refund;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataTotalRefundBaseFare12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataTotalRefundTaxes12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TicketImageRefundDataTotalRefundTaxesTax12[] Tax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataTotalRefundTaxesTax12 : TaxType16 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageRefundDataTotalRefundTaxesTaxRefundable12 Refundable;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataTotalCredit12 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refund;
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketImageRefundDataCreditCard12 {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(TicketImageRefundDataCreditCardCCCode12))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType315[] ItemsElementName;

        /// <remarks/>
        public TicketImageRefundDataCreditCardCCExpiration12 CCExpiration;
        
        /// <remarks/>
        public TicketImageRefundDataCreditCardPaymentPlanInfo12 PaymentPlanInfo;
        
        /// <remarks/>
        public ExtendedPayment12 ExtendedPayment;
        
        /// <remarks/>
        public TicketImageRefundDataCreditCardReportingData12 ReportingData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType38[] Items1ElementName;
        
        /// <remarks/>
        public TicketImageRefundDataCreditCardApprovalCode12 ApprovalCode;
        
        /// <remarks/>
        public CCAddressGroup12 CCAddressGroup;
        
        /// <remarks/>
        public TicketImageRefundDataCreditCardAuthorizationData12 AuthorizationData;
        
        /// <remarks/>
        public Authorization12 Authorization;
        
        /// <remarks/>
        public TicketImageRefundDataCreditCardTotalCharge12 TotalCharge;
        
        /// <remarks/>
        public string RequestID;
        
        /// <remarks/>
        public PaymentProcessingSummary12 PaymentProcessingSummary;
        
        /// <remarks/>
        public string TrackID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Refund;
    }
}
