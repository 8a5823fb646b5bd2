using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.JallaNex
{
    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataTotalRefund1
    {
        public TicketImageRefundDataTotalRefundBaseFare1 BaseFare;

        public TicketImageRefundDataTotalRefundTaxes1 Taxes;

        [XmlAttribute(DataType = "integer")]
        public string Amount;

        [XmlAttribute(DataType = "integer")]
        public string Refund;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataTotalRefundBaseFare1
    {
        [XmlAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataTotalRefundTaxes1
    {
        [XmlElement("Tax")]
        public TicketImageRefundDataTotalRefundTaxesTax1[] Tax;

        [XmlAttribute(DataType = "integer")]
        public string Amount;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataTotalRefundTaxesTax1 : TaxType1
    {
        [XmlAttribute()]
        public TicketImageRefundDataTotalRefundTaxesTaxRefundable1 Refundable;

        [XmlIgnore()]
        public bool RefundableSpecified;

        public TicketImageRefundDataTotalRefundTaxesTax1()
        {
        }
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataTotalCredit1
    {
        [XmlAttribute(DataType = "integer")]
        public string Amount;

        [XmlAttribute()]
        public string Refund;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCard1
    {
        [XmlElement("AliasCC", typeof(string))]
        [XmlElement("AliasCVV", typeof(string))]
        [XmlElement("CCCode", typeof(TicketImageRefundDataCreditCardCCCode1))]
        [XmlElement("CCNumber", typeof(string))]
        [XmlElement("ReferenceNumber", typeof(string))]
        [XmlElement("TokenizedCardNumber", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public object[] Items;

        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType176[] ItemsElementName;

        public TicketImageRefundDataCreditCardCCExpiration1 CCExpiration;

        public TicketImageRefundDataCreditCardPaymentPlanInfo1 PaymentPlanInfo;

        public ExtendedPayment1 ExtendedPayment;

        public TicketImageRefundDataCreditCardReportingData1 ReportingData;

        [XmlElement("CardholderFirstName", typeof(string))]
        [XmlElement("CardholderFullName", typeof(string))]
        [XmlElement("CardholderLastName", typeof(string))]
        [XmlChoiceIdentifier("Items1ElementName")]
        public string[] Items1;

        [XmlElement("Items1ElementName")]
        [XmlIgnore()]
        public Items1ChoiceType18[] Items1ElementName;

        public TicketImageRefundDataCreditCardApprovalCode1 ApprovalCode;

        public CCAddressGroup1 CCAddressGroup;

        public TicketImageRefundDataCreditCardAuthorizationData1 AuthorizationData;

        public Authorization1 Authorization;

        public TicketImageRefundDataCreditCardTotalCharge1 TotalCharge;

        public string RequestID;

        public PaymentProcessingSummary1 PaymentProcessingSummary;

        public string TrackID;

        [XmlAttribute(DataType = "integer")]
        public string Refund;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardCCCode1
    {
        [XmlAttribute()]
        public string EasyPay;

        [XmlAttribute()]
        public string ProductType;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardCCExpiration1
    {
        [XmlElement(DataType = "integer")]
        public string Month;

        [XmlElement(DataType = "integer")]
        public string Year;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardPaymentPlanInfo1
    {
        public string PlanCode;

        [XmlElement(DataType = "integer")]
        public string NbrOfInstallments;

        [XmlElement(DataType = "integer")]
        public string InstallmentAmount;

        [XmlElement("NetBalance")]
        public TicketImageRefundDataCreditCardPaymentPlanInfoNetBalance1[] NetBalance;

        public string PaymentExtension;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardPaymentPlanInfoNetBalance1
    {
        public Amount1 Amount;

        [XmlAttribute()]
        public string PassengerTypeCode;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingData1
    {
        public TicketImageRefundDataCreditCardReportingDataAccountNumber1 AccountNumber;

        public TicketImageRefundDataCreditCardReportingDataCostCenter1 CostCenter;

        public TicketImageRefundDataCreditCardReportingDataDepartment1 Department;

        public TicketImageRefundDataCreditCardReportingDataEmployeeID1 EmployeeID;

        [XmlElement("GenericElement")]
        public TicketImageRefundDataCreditCardReportingDataGenericElement1[] GenericElement;

        public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup1 CustomerReferencesGroup;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataAccountNumber1
    {
        [XmlAttribute(DataType = "integer")]
        public string Min;

        [XmlAttribute(DataType = "integer")]
        public string Max;

        [XmlAttribute()]
        public string Format;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string DataElementID;

        [XmlAttribute()]
        public string DataElementName;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataCostCenter1
    {
        [XmlAttribute(DataType = "integer")]
        public string Min;

        [XmlAttribute(DataType = "integer")]
        public string Max;

        [XmlAttribute()]
        public string Format;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string DataElementID;

        [XmlAttribute()]
        public string DataElementName;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataDepartment1
    {
        [XmlAttribute(DataType = "integer")]
        public string Min;

        [XmlAttribute(DataType = "integer")]
        public string Max;

        [XmlAttribute()]
        public string Format;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string DataElementID;

        [XmlAttribute()]
        public string DataElementName;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataEmployeeID1
    {
        [XmlAttribute(DataType = "integer")]
        public string Min;

        [XmlAttribute(DataType = "integer")]
        public string Max;

        [XmlAttribute()]
        public string Format;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string DataElementID;

        [XmlAttribute()]
        public string DataElementName;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataGenericElement1
    {
        [XmlAttribute(DataType = "integer")]
        public string Min;

        [XmlAttribute(DataType = "integer")]
        public string Max;

        [XmlAttribute()]
        public string Format;

        [XmlAttribute()]
        public string Mandatory;

        [XmlAttribute()]
        public string DataElementID;

        [XmlAttribute()]
        public string DataElementName;

        [XmlAttribute()]
        public string SystemProcess;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroup1
    {
        [XmlElement("CustomerReference")]
        public TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference1[] CustomerReference;

        [XmlAttribute()]
        public string OfficeNumber;

        [XmlAttribute()]
        public string AgencyNumber;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardReportingDataCustomerReferencesGroupCustomerReference1
    {
        [XmlAttribute(DataType = "integer")]
        public string Number;

        [XmlAttribute(DataType = "integer")]
        public string TypeCode;

        [XmlAttribute()]
        public string ReferenceData;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardApprovalCode1
    {
        [XmlAttribute()]
        public string Type;

        [XmlAttribute()]
        public string SourceOfApproval;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardAuthorizationData1
    {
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
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataCreditCardTotalCharge1
    {
        [XmlAttribute()]
        public string CurrencyCode;

        [XmlAttribute(DataType = "integer")]
        public string NumberOfDecimals;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageRefundDataOther1
    {
        [XmlAttribute(DataType = "integer")]
        public string Refund;

        [XmlAttribute()]
        public string TrackID;

        [XmlText()]
        public string Value;
    }

    [System.Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/EMDImageRS")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    public class TicketImageIndividualID1 {
        
        public string ID;

        public TravelerElementNumber1 TravelerElementNumber;

        public ElementNumber1 ElementNumber;

        [XmlAttribute()]
        public string Type;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=true)]
    public class BasicEndorsement20 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=true)]
    public class CartItemsBaseType20 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem20[] CartItem;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public class CartItemsBaseTypeCartItem20 {
        
        public CartItemRefBaseType20 CartItemRef;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=true)]
    public class Children20 {
        
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild20[] Child;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public class ChildrenChild20 {
        
        public int Age;
        
        public ChildrenChildExtraBed20 ExtraBed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtraBedSpecified;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktPrinterGroup", Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktPrinterGroup", Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=true)]
    public class TktPrinterGroup1 {

        [System.Xml.Serialization.XmlElementAttribute("PrinterDestination")]
        public TktPrinterGroupPrinterDestination1[] PrinterDestination;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    public class TktPrinterGroupPrinterDestination1 {

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TktPrinterGroupPrinterDestinationType1 Type;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.Serializable()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public class FlxTransaction11 {

        public string Context;

        public EMDIssueRQ EMDIssueRQ;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public class EMDIssueRQ {
        
        public SaleInfo21 SaleInfo;
        
        public RecordLocator2 RecordLocator;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment", typeof(EMDIssueRQFormOfPayment))]
        [System.Xml.Serialization.XmlElementAttribute("Service", typeof(EMDIssueRQService))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceElement", typeof(EMDIssueRQServiceElement))]
        [System.Xml.Serialization.XmlElementAttribute("TicketReference", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("Traveler", typeof(EMDIssueRQTraveler))]
        public object[] Items;
        
        public EMDIssueRQEMDTotal EMDTotal;
        
        public EMDIssueRQQualifierGroup QualifierGroup;
        
        public EMDIssueRQTravelStats TravelStats;
        
        public ReferenceDefinitions21 ReferenceDefinitions;
        
        public EMDIssueRQTicketBlock TicketBlock;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MonetaryType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EMDIssueRQOverrideDupeEMD OverrideDupeEMD;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideDupeEMDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionID;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public class SaleInfo21 {
        
        public string CityCode;
        
        public CountryCode36 CountryCode;
        
        public SaleInfoCurrencyCode21 CurrencyCode;
        
        public Identification21 Identification;
        
        public string Channel;
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/EMDIssueRQ", IsNullable=false)]
    public class CountryCode36 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
