namespace SoapWebServices.Telvonia.JallaNex {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TktPrinterGroup", Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.Xml.Serialization.XmlRootAttribute("TktPrinterGroup", Namespace="http://eltatra.com/flx/TicketImageRS", IsNullable=true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TktPrinterGroup11 {
        
        [System.Xml.Serialization.XmlElementAttribute("PrinterDestination")]
        public TktPrinterGroupPrinterDestination11[] PrinterDestination;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketImageRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TktPrinterGroupPrinterDestination11 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TktPrinterGroupPrinterDestinationType11 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CountryCode;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlxTransaction56 {
        
        public string Context;
        
        public TicketIssueRQ TicketIssueRQ;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQ {
        public SaleInfo95 SaleInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeReq", typeof(TicketIssueRQExchangeReq))]
        [System.Xml.Serialization.XmlElementAttribute("FlightReq", typeof(FlightReq3))]
        [System.Xml.Serialization.XmlElementAttribute("StoredFareReq", typeof(TicketIssueRQStoredFareReq))]
        [System.Xml.Serialization.XmlElementAttribute("TravelerReq", typeof(TravelerReq3))]
        public object Item;

        public RecordLocator17 RecordLocator;
        
        public TicketIssueRQQualifierGroup QualifierGroup;
        
        public TicketIssueRQDocumentGroup DocumentGroup;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("PrinterDestination", IsNullable=false)]
        public TicketIssueRQPrinterDestination[] PrinterGroup;
        
        public ReferenceDefinitions94 ReferenceDefinitions;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketBlock")]
        public TicketIssueRQTicketBlock[] TicketBlock;
        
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
        
        [System.ComponentModel.DefaultValueAttribute("N")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReValidate;
        
        [System.ComponentModel.DefaultValueAttribute("N")]
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RePrice;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public TicketIssueRQOverrideDupeTicket OverrideDupeTicket;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OverrideDupeTicketSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OverrideCheckSegmentStatusCode;
        
        public TicketIssueRQ() {
            this.ReValidate = "N";
            this.RePrice = "N";
        }
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SaleInfo95 { 
        
        public string CityCode;
        
        public CountryCode97 CountryCode;
        
        public SaleInfoCurrencyCode93 CurrencyCode;
        
        public Identification93 Identification;
        
        public string Channel;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class CountryCode97 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class Identification93 {
        
        public IdentificationRequestorInfo93 RequestorInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo93[] AggregatorInfo;
        
        public IdentificationExternalAuthenticationData92 ExternalAuthenticationData;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentificationRequestorInfo93 {
        public IdentificationRequestorInfoUserInfo93 UserInfo;
        
        public IdentificationRequestorInfoAccountInfo93 AccountInfo;
        
        public IdentificationRequestorInfoSourceInfo93 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentificationRequestorInfoUserInfo93 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserRole;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignOn;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form = System.Xml.Schema.XmlSchemaForm.Qualified, DataType = "integer")]
        public string Department;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentificationRequestorInfoAccountInfoAccountUserInfo93 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class IdentificationAggregatorInfo93 {
        
        public IdentificationAggregatorInfoSourceInfo93 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQExchangeReqTktExchangeRequest {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ExchangeReqNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OriginalTicketNumber;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightReq", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class FlightReq3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TktFlight")]
        public TktFlight3[] TktFlight;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TktFlight", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TktFlight3 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Element;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQStoredFareReqTktStoredFare {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerReq", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TravelerReq3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TktTraveler")]
        public TktTraveler3[] TktTraveler;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TktTraveler", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TktTraveler3 {
        
        [System.Xml.Serialization.XmlElementAttribute("TktFlight")]
        public TktFlight3[] TktFlight;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Element;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ManualPricingInd;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RecordLocator", Namespace="http://eltatra.com/flx/TicketIssueRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class RecordLocator17 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorLocator;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NDC;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Language;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroup {
        
        public string ValidatingCarrier;
        
        [System.Xml.Serialization.XmlElementAttribute("FormOfPayment")]
        public TicketIssueRQQualifierGroupFormOfPayment[] FormOfPayment;
        
        [System.Xml.Serialization.XmlElementAttribute("ExchangeDocuments")]
        public TicketIssueRQQualifierGroupExchangeDocuments[] ExchangeDocuments;
        
        public TicketIssueRQQualifierGroupTravelStats TravelStats;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPayment {
        
        [System.Xml.Serialization.XmlElementAttribute("CreditCard")]
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCard[] CreditCard;
        
        [System.Xml.Serialization.XmlElementAttribute("Other")]
        public TicketIssueRQQualifierGroupFormOfPaymentOther[] Other;
        
        [System.Xml.Serialization.XmlElementAttribute("Traveler")]
        public TicketIssueRQQualifierGroupFormOfPaymentTraveler[] Traveler;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPaymentCreditCard {
        
        [System.Xml.Serialization.XmlElementAttribute("AliasCC", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("AliasCVV", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CCCode", typeof(TicketIssueRQQualifierGroupFormOfPaymentCreditCardCCCode))]
        [System.Xml.Serialization.XmlElementAttribute("CCNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("ReferenceNumber", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("TokenizedCardNumber", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items;
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType312[] ItemsElementName;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardCCExpiration CCExpiration;

        public string SecurityID;
        
        public string ApprovalCode;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardAuthorizationData AuthorizationData;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingData ReportingData;
        
        [System.Xml.Serialization.XmlElementAttribute("CardholderFirstName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderFullName", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("CardholderLastName", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("Items1ElementName")]
        public string[] Items1;

        [System.Xml.Serialization.XmlElementAttribute("Items1ElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public Items1ChoiceType37[] Items1ElementName;

        public Authorization29 Authorization;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardPaymentPlanInfo PaymentPlanInfo;
        
        public ExtendedPayment25 ExtendedPayment;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardCCAddressGroup CCAddressGroup;
        
        public SecurePaymentVersion292 SecurePaymentVersion2;
        
        public string CardholderEmailAddress;
        
        public string CardholderPhoneNumber;
        
        public string TrackID;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string PartialAmount;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPaymentCreditCardCCCode {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EasyPay;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ProductType;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPaymentCreditCardCCExpiration {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Month;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string Year;
    }

    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPaymentCreditCardAuthorizationData {
        
        public object TransactionIdentifier;
        
        public object AuthResCode;
        
        public object ValidationCode;
        
        public object AuthCharInd;
        
        public object EcommerceInd;
        
        public object BankNetRefDate;
        
        public object BanknetReferenceNumber;
        
        public object PaymentID;
        
        public object AddVerfCode;
        
        public string flx3DSEnrolled;
        
        public string flx3DSStatus;
        
        public string UCAFIndicator;
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/TicketIssueRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingData {
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataAccountNumber AccountNumber;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataCostCenter CostCenter;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataDepartment Department;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataEmployeeID EmployeeID;
        
        [System.Xml.Serialization.XmlElementAttribute("GenericElement")]
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataGenericElement[] GenericElement;
        
        public TicketIssueRQQualifierGroupFormOfPaymentCreditCardReportingDataCustomerReferencesGroup CustomerReferencesGroup;
    }
}
