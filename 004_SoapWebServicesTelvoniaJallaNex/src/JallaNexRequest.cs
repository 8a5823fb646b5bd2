using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml;
namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CreditCard", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class CreditCard10 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(CreditCardCCCode5))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType231[] ItemsElementName;
        
        /// <remarks/>
        public CCExpiration1 CCExpiration;
        
        /// <remarks/>
        public string SecurityID;
        
        /// <remarks/>
        public Authorization25 Authorization;
        
        /// <remarks/>
        public CreditCardAuthorizationData2 AuthorizationData;
        
        /// <remarks/>
        public CreditCardReportingData3 ReportingData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType26[] Items1ElementName;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        public string ApprovalTransactionNumber;
        
        /// <remarks/>
        public CreditCardPaymentPlanInfo2 PaymentPlanInfo;
        
        /// <remarks/>
        public ExtendedPayment21 ExtendedPayment;
        
        /// <remarks/>
        public Remark1 Remark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RemarkSpecified;
        
        /// <remarks/>
        public CreditCardCCAddressGroup5 CCAddressGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DocumentNumber;
        
        /// <remarks/>
        public string InstitutionName;
        
        /// <remarks/>
        public CreditCardDeviceID1 DeviceID;
        
        /// <remarks/>
        public CreditCardIPAddress1 IPAddress;
        
        /// <remarks/>
        public string CardholderEmailAddress;
        
        /// <remarks/>
        public string CardholderPhoneNumber;
        
        /// <remarks/>
        public string TrackID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string PartialAmount;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardCCCode5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Authorization", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Authorization25 {
        
        /// <remarks/>
        public Amount24 Amount;
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AuthorizationType3 Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Amount", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Amount24 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountUnit19 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UnitSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public AmountMinMax19 MinMax;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MinMaxSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardAuthorizationData2 {
        
        /// <remarks/>
        public string TransactionIdentifier;
        
        /// <remarks/>
        public string AuthResCode;
        
        /// <remarks/>
        public string ValidationCode;
        
        /// <remarks/>
        public string AuthCharInd;
        
        /// <remarks/>
        public string EcommerceInd;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime BankNetRefDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BankNetRefDateSpecified;
        
        /// <remarks/>
        public string BanknetReferenceNumber;
        
        /// <remarks/>
        public string PaymentID;
        
        /// <remarks/>
        public string AddVerfCode;
        
        /// <remarks/>
        public string flx3DSEnrolled;
        
        /// <remarks/>
        public string flx3DSStatus;
        
        /// <remarks/>
        public string UCAFIndicator;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingData3 {
        
        /// <remarks/>
        public CreditCardReportingDataAccountNumber3 AccountNumber;
        
        /// <remarks/>
        public CreditCardReportingDataCostCenter3 CostCenter;
        
        /// <remarks/>
        public CreditCardReportingDataDepartment3 Department;
        
        /// <remarks/>
        public CreditCardReportingDataEmployeeID3 EmployeeID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public CreditCardReportingDataGenericElement3[] GenericElement;
        
        /// <remarks/>
        public CreditCardReportingDataCustomerReferencesGroup3 CustomerReferencesGroup;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataAccountNumber3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataCostCenter3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataDepartment3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataEmployeeID3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataGenericElement3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataCustomerReferencesGroup3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CustomerReference")]
        public CreditCardReportingDataCustomerReferencesGroupCustomerReference3[] CustomerReference;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OfficeNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardReportingDataCustomerReferencesGroupCustomerReference3 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReferenceData;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardPaymentPlanInfo2 {
        
        /// <remarks/>
        public string PlanCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NbrOfInstallments;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string InstallmentAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NetBalance")]
        public CreditCardPaymentPlanInfoNetBalance2[] NetBalance;
        
        /// <remarks/>
        public string PaymentExtension;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardPaymentPlanInfoNetBalance2 {
        
        /// <remarks/>
        public Amount24 Amount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PassengerTypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ExtendedPayment", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class ExtendedPayment21 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string NumberOfMonths;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PlanCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DepositAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardCCAddressGroup5 {
        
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
        public string CountryCode;
        
        /// <remarks/>
        public string StreetNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardDeviceID1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeviceCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class CreditCardIPAddress1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypeCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string IPAddressCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Other", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Other5 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string PartialAmount;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TrackID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Voucher", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Voucher1 {
        
        /// <remarks/>
        public string Number;
        
        /// <remarks/>
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentGuest", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class FrequentGuest1 {
        
        /// <remarks/>
        public string FGCode;
        
        /// <remarks/>
        public string FGNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FrequentFlyer", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class FrequentFlyer1 {
        
        /// <remarks/>
        public string FFCode;
        
        /// <remarks/>
        public string FFNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class SupplementalInformationDriverGroup {
        
        /// <remarks/>
        public SupplementalInformationDriverGroupDriver Driver;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    public class SupplementalInformationDriverGroupDriver {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Age;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryOfResidency;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Hotel", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Hotel1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef[] TravelerIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckInDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime CheckOutDate;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfNights;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfPersons;
        
        /// <remarks/>
        public string ChainCode;
        
        /// <remarks/>
        public string PropertyCode;
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public Room Room;
        
        /// <remarks/>
        public SupplementalInformation2 SupplementalInformation;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string AssociationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public HotelSellType SellType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(HotelReturnRuleText.N)]
        public HotelReturnRuleText ReturnRuleText = HotelReturnRuleText.N;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        [System.ComponentModel.DefaultValueAttribute(HotelShortSell.N)]
        public HotelShortSell ShortSell = HotelShortSell.N;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Room {
        
        /// <remarks/>
        public string BookingCode;
        
        /// <remarks/>
        public RateCategory2 RateCategory;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RateCategorySpecified;
        
        /// <remarks/>
        public string RoomType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfRooms;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RateAmount;
        
        /// <remarks/>
        public CurrencyCode52 CurrencyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RateCode")]
        public string[] RateCode;
        
        /// <remarks/>
        public RoomOptions2 RoomOptions;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RoomOptions", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class RoomOptions2 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraAdult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ExtraChild;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RollawayAdult;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RollawayChild;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Crib;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Miscellaneous {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherSegment")]
        public OtherSegment1[] OtherSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("InsuranceSegment")]
        public InsuranceSegment1[] InsuranceSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("MCOSegment")]
        public MCOSegment1[] MCOSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PTASegment")]
        public PTASegment1[] PTASegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AirTaxiSegment")]
        public AirTaxiSegment1[] AirTaxiSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("LandSegment")]
        public LandSegment1[] LandSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BusSegment")]
        public BusSegment1[] BusSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RailSegment")]
        public RailSegment1[] RailSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SeaSegment")]
        public SeaSegment1[] SeaSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TourSegment")]
        public TourSegment1[] TourSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarPassiveSegment")]
        public CarPassiveSegment1[] CarPassiveSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("HotelPassiveSegment")]
        public HotelPassiveSegment1[] HotelPassiveSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChaufferBusDriveSegment")]
        public ChaufferBusDriveSegment1[] ChaufferBusDriveSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string AssociationID;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherSegment", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class OtherSegment1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("TravelerIDRef")]
        public TravelerIDRef[] TravelerIDRef;
        
        /// <remarks/>
        public string VendorCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ServiceDate;
        
        /// <remarks/>
        public Purchase1 Purchase;
        
        /// <remarks/>
        public string ActionCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberInParty;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Purchase", Namespace="http://eltatra.com/flx/PNRCreateRQ", IsNullable=false)]
    public class Purchase1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CityCode", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CityName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public string Item;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType27 ItemElementName;
    }
}
