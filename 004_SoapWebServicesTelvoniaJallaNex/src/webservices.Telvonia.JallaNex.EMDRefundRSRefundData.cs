#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCard3 {

        public string CCCode;

        public string CCNumber;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration3 CCExpiration;

        public string SecurityID;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData3 ReportingData;

        public Authorization3 Authorization;

        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public string[] Items;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        public ItemsChoiceType184[] ItemsElementName;

        public string ApprovalCode;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup3 CCAddressGroup;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCExpiration3 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingData3 {

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber3 AccountNumber;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter3 CostCenter;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment3 Department;

        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID3 EmployeeID;

        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement3[] GenericElement;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataAccountNumber3 {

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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataCostCenter3 {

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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataDepartment3 {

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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataEmployeeID3 {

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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardReportingDataGenericElement3 {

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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataFeesAndPenaltiesFormOfPaymentCreditCardCCAddressGroup3 {

        [System.Xml.Serialization.XmlElementAttribute("Address")]
        public string[] Address;

        public string City;

        public string PostalCode;

        public string StateCode;

        public CountryCode4 CountryCode;

        public string StreetNumber;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataTotalRefund3 {

        public TicketImageRefundDataTotalRefundBaseFare3 BaseFare;

        public TicketImageRefundDataTotalRefundTaxes3 Taxes;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Refund;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataTotalRefundBaseFare3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataTotalRefundTaxes3 {

        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TicketImageRefundDataTotalRefundTaxesTax3[] Tax;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataTotalRefundTaxesTax3 : TaxType3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketImageRefundDataTotalRefundTaxesTaxRefundable3 Refundable;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableSpecified;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataTotalCredit3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Refund;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCard3 {

        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(TicketImageRefundDataCreditCardCCCode3))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        public ItemsChoiceType185[] ItemsElementName;

        public TicketImageRefundDataCreditCardCCExpiration3 CCExpiration;

        public TicketImageRefundDataCreditCardPaymentPlanInfo3 PaymentPlanInfo;

        public ExtendedPayment3 ExtendedPayment;

        public TicketImageRefundDataCreditCardReportingData3 ReportingData;

        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        public Items1ChoiceType21[] Items1ElementName;

        public TicketImageRefundDataCreditCardApprovalCode3 ApprovalCode;

        public CCAddressGroup3 CCAddressGroup;

        public TicketImageRefundDataCreditCardAuthorizationData3 AuthorizationData;

        public Authorization3 Authorization;

        public TicketImageRefundDataCreditCardTotalCharge3 TotalCharge;

        public string RequestID;

        public PaymentProcessingSummary3 PaymentProcessingSummary;

        public string TrackID;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Refund;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardCCCode3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardCCExpiration3 {

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardPaymentPlanInfo3 {

        public string PlanCode;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NbrOfInstallments;

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InstallmentAmount;

        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public TicketImageRefundDataCreditCardPaymentPlanInfoNetBalance3[] NetBalance;

        public string PaymentExtension;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardPaymentPlanInfoNetBalance3 {

        public Amount3 Amount;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingData3 {

        public TicketImageRefundDataCreditCardReportingDataAccountNumber3 AccountNumber;

        public TicketImageRefundDataCreditCardReportingDataCostCenter3 CostCenter;

        public TicketImageRefundDataCreditCardReportingDataDepartment3 Department;

        public TicketImageRefundDataCreditCardReportingDataEmployeeID3 EmployeeID;

        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public TicketImageRefundDataCreditCardReportingDataGenericElement3[] GenericElement;

        public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup3 CustomerReferencesGroup;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataAccountNumber3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataCostCenter3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataDepartment3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataEmployeeID3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataGenericElement3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup3 {

        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference3[] CustomerReference;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCode;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardApprovalCode3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceOfApproval;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardAuthorizationData3 {

        public string TransactionIdentifier;

        public string AuthResCode;

        public string ValidationCode;

        public string AuthCharInd;

        public string EcommerceInd;

        public string BankNetRefDate;

        public string BanknetReferenceNumber;

        public string PaymentID;

        public string AddVerfCode;

        public string flx3DSEnrolled;

        public string flx3DSStatus;

        public string UCAFIndicator;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataCreditCardTotalCharge3 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string NumberOfDecimals;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageRefundDataOther3 {

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Refund;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrackID;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDRefundRS")]
    public class TicketImageIndividualID3 {

        public string ID;

        public TravelerElementNumber3 TravelerElementNumber;

        public ElementNumber3 ElementNumber;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
#pragma warning restore 1591
