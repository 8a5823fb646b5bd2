namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    using System.Diagnostics;
    using System.ComponentModel;
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("TicketingInfo", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class TicketingInfo4 {
        
        public string CityCode;

        public CountryCode64 CountryCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class DeleteTraveler {
        
        public ElementNumber8 ElementNumber;
        
        public TravelerName10 TravelerName;
        
        [XmlAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("ElementNumber", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class ElementNumber8 {
        
        [XmlAttribute()]
        public string RefType;
        
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("TravelerName", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class TravelerName10 {
        
        public string Surname;
        
        public string GivenName;
        
        public string Initial;
        
        public string Title;
        
        public string Age;
        
        /// <remarks/>
        [XmlElement(DataType="date")]
        public System.DateTime DateOfBirth;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool DateOfBirthSpecified;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class DeleteSegment {
        
        [XmlElement("ElementNumber")]
        public ElementNumber8[] ElementNumber;
        
        [XmlAttribute()]
        public DeleteSegmentType Type;
        
        [XmlAttribute()]
        public string Source;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class DeleteSeat {
        
        [XmlElement("FlightReferences", typeof(DeleteSeatFlightReferences), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("ElementNumber", typeof(ElementNumber8))]
        [XmlElement("TravelerName", typeof(TravelerName10))]
        public object[] Items;
        
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public DeleteSeatServiceReferences ServiceReferences;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true)]
    public partial class DeleteSeatFlightReferences {
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public string AirlineCode;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public FlightNumber53 FlightNumber;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public string ClassOfService;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ", DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public string Time;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public string DepartureCode;
        
        /// <remarks/>
        [XmlElement(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
        public string ArrivalCode;
        
        /// <remarks/>
        [XmlAttribute()]
        public string BookingDate;
        
        /// <remarks/>
        [XmlAttribute()]
        public string BookingTime;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("FlightNumber", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class FlightNumber53 : FlightNumberWithSuffixType53 {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
    public partial class FlightNumberWithSuffixType53 {
        
        /// <remarks/>
        [XmlAttribute()]
        public FlightNumberWithSuffixTypeSuffix53 Suffix;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool SuffixSpecified;
        
        /// <remarks/>
        [XmlText(DataType="integer")]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class DeleteSeatServiceReferences {
        
        public string PriceRefKey;
        
        [XmlAttribute()]
        public string ServiceType;
        
        [XmlAttribute()]
        public string ServiceCode;
        
        [XmlAttribute()]
        public string SubCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class DeleteOtherElements {
        
        [XmlElement("ElementNumber")]
        public ElementNumber8[] ElementNumber;
        
        [XmlAttribute()]
        public string Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class DeleteStoredPrice : delPrice {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot(Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=true)]
    public partial class delPrice {
        [XmlAttribute()]
        public string FareNumber;

        [XmlAttribute()]
        public string RefType;

        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("CreditCard", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class CreditCard11 {
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardCCCode6 CCCode;
        
        /// <remarks/>
        public string CCNumber;
        
        /// <remarks/>
        public CCExpiration2 CCExpiration;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string SecurityID;
        
        /// <remarks/>
        public Authorization26 Authorization;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardAuthorizationData3 AuthorizationData;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingData4 ReportingData;
        
        /// <remarks/>
        [XmlElement("CardholderFullName", typeof(string), Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        [XmlElement("CardholderFirstName", typeof(string))]
        [XmlElement("CardholderLastName", typeof(string))]
        [XmlChoiceIdentifier("ItemsElementName")]
        public string[] Items;
        
        /// <remarks/>
        [XmlElement("ItemsElementName")]
        [XmlIgnore()]
        public ItemsChoiceType236[] ItemsElementName;
        
        /// <remarks/>
        public string ApprovalCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardPaymentPlanInfo3 PaymentPlanInfo;
        
        /// <remarks/>
        public ExtendedPayment22 ExtendedPayment;
        
        /// <remarks/>
        public Remark2 Remark;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool RemarkSpecified;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardCCAddressGroup6 CCAddressGroup;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TrackID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardCCCode6 {
        
        /// <remarks/>
        [XmlAttribute()]
        public string EasyPay;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ProductType;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("Authorization", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class Authorization26 {
        
        /// <remarks/>
        [XmlElement(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        public string AirlineCode;
        
        /// <remarks/>
        [XmlAttribute()]
        public AuthorizationType4 Type;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardAuthorizationData3 {
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string TransactionIdentifier;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AuthResCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string ValidationCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AuthCharInd;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string EcommerceInd;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BankNetRefDate;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string BanknetReferenceNumber;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentID;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string AddVerfCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingData4 {
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataAccountNumber4 AccountNumber;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataCostCenter4 CostCenter;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataDepartment4 Department;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataEmployeeID4 EmployeeID;
        
        /// <remarks/>
        [XmlElement("GenericElement", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataGenericElement4[] GenericElement;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataCustomerReferencesGroup4 CustomerReferencesGroup;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataAccountNumber4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Max;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataAccountNumberFormat1 Format;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FormatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataAccountNumberMandatory1 Mandatory;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool MandatorySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataCostCenter4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Max;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataCostCenterFormat1 Format;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FormatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataCostCenterMandatory1 Mandatory;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool MandatorySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataDepartment4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Max;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataDepartmentFormat1 Format;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FormatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataDepartmentMandatory1 Mandatory;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool MandatorySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataEmployeeID4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Max;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataEmployeeIDFormat1 Format;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FormatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataEmployeeIDMandatory1 Mandatory;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool MandatorySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataGenericElement4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Min;
        
        /// <remarks/>
        [XmlAttribute()]
        public string Max;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataGenericElementFormat1 Format;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool FormatSpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataGenericElementMandatory1 Mandatory;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool MandatorySpecified;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementID;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DataElementName;
        
        /// <remarks/>
        [XmlAttribute()]
        public CreditCardReportingDataGenericElementSystemProcess1 SystemProcess;
        
        /// <remarks/>
        [XmlIgnore()]
        public bool SystemProcessSpecified;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataCustomerReferencesGroup4 {
        
        /// <remarks/>
        [XmlElement("CustomerReference", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardReportingDataCustomerReferencesGroupCustomerReference4[] CustomerReference;
        
        /// <remarks/>
        [XmlAttribute()]
        public string AgencyNumber;
        
        /// <remarks/>
        [XmlAttribute()]
        public string OfficeNumber;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardReportingDataCustomerReferencesGroupCustomerReference4 {
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string Number;
        
        /// <remarks/>
        [XmlAttribute(DataType="integer")]
        public string TypeCode;
        
        /// <remarks/>
        [XmlAttribute()]
        public string ReferenceData;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardPaymentPlanInfo3 {
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PlanCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string NbrOfInstallments;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string InstallmentAmount;
        
        /// <remarks/>
        [XmlElement("NetBalance", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public CreditCardPaymentPlanInfoNetBalance3[] NetBalance;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PaymentExtension;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardPaymentPlanInfoNetBalance3 {
        
        /// <remarks/>
        [XmlElement(DataType="integer")]
        public string Amount;
        
        /// <remarks/>
        [XmlAttribute()]
        public string PassengerTypeCode;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    [XmlRoot("ExtendedPayment", Namespace="http://eltatra.com/flx/PNRDeleteRQ", IsNullable=false)]
    public partial class ExtendedPayment22 {
        
        /// <remarks/>
        [XmlAttribute(DataType="positiveInteger")]
        public string NumberOfMonths;
        
        /// <remarks/>
        [XmlAttribute()]
        public string PlanCode;
        
        /// <remarks/>
        [XmlAttribute()]
        public string DepositAmount;
        
        /// <remarks/>
        [XmlText()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRDeleteRQ")]
    public partial class CreditCardCCAddressGroup6 {
        
        /// <remarks/>
        [XmlElement("Address", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string[] Address;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string City;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string PostalCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StateCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string CountryCode;
        
        /// <remarks/>
        [XmlElement(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
        public string StreetNumber;
    }
}
