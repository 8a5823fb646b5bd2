namespace SoapWebServices.Telvonia.JallaNex {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/FareQuoteRS", IsNullable=true)]
    public partial class BasicEndorsement27 {
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CartItemsBaseType", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CartItemsBaseType", Namespace="http://eltatra.com/flx/FareQuoteRS", IsNullable=true)]
    public partial class CartItemsBaseType27 {
        
        [System.Xml.Serialization.XmlElementAttribute("CartItem")]
        public CartItemsBaseTypeCartItem27[] CartItem;
        public CartItemsBaseType27() {
        }
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="Children", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("Children", Namespace="http://eltatra.com/flx/FareQuoteRS", IsNullable=true)]
    public partial class Children27 {
        
        [System.Xml.Serialization.XmlElementAttribute("Child")]
        public ChildrenChild27[] Child;
    }
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/FareQuoteRS")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/FareQuoteRS", IsNullable=true)]
    public partial class CommissionType30 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType27 Type;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransaction", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FlxTransaction16 {
        
        public string Context;
        
        public FareRulesRQ FareRulesRQ;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.Serializable()]
    public partial class FareRulesRQ {
        
        public SaleInfo28 SaleInfo;
        
        public string DepartureCity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string ArrivalCity;
        
        public FareBasisCode5 FareBasisCode;
        
        public string AirlineCode;
        
        public string FareRefKey;
        
        public string FareIndicator;

        public TextIndicator TextIndicator;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TextIndicatorSpecified;

        public string FareType;
        
        public FareRulesRQFareOptions FareOptions;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Category", IsNullable=false)]
        public Category1[] Rule;
        
        public string DisplayLineNo;
        
        public FareRulesRQTicketingDateTime TicketingDateTime;
        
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
        public string version;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class SaleInfo28 {
        
        public string CityCode;
        
        public CountryCode40 CountryCode;
        
        public SaleInfoCurrencyCode28 CurrencyCode;
        
        public Identification28 Identification;
        
        public string Channel;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class CountryCode40 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Identification28 {
        
        public IdentificationRequestorInfo28 RequestorInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo28[] AggregatorInfo;
        
        public IdentificationExternalAuthenticationData28 ExternalAuthenticationData;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class IdentificationRequestorInfo28 {
        
        public IdentificationRequestorInfoUserInfo28 UserInfo;
        
        public IdentificationRequestorInfoAccountInfo28 AccountInfo;
        
        public IdentificationRequestorInfoSourceInfo28 SourceInfo;
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class IdentificationRequestorInfoUserInfo28 {
        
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Department;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class IdentificationRequestorInfoAccountInfoAccountUserInfo28 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class IdentificationAggregatorInfo28 {
        
        public IdentificationAggregatorInfoSourceInfo28 SourceInfo;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FareBasisCode5 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PriceClass;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FareRulesRQFareOptions {
        
        public PrivateFares11 PrivateFares;
        
        public FareRulesRQFareOptionsCorporateCode CorporateCode;
        
        [System.Xml.Serialization.XmlElementAttribute("FareQualifier")]
        public string[] FareQualifier;
        
        public Ownership7 Ownership;
        
        public Security28 Security;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PrivateFares", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PrivateFares11 {
        
        [System.Xml.Serialization.XmlElementAttribute("Office")]
        public Office8[] Office;
        
        [System.Xml.Serialization.XmlElementAttribute("Corporate")]
        public Corporate7[] Corporate;
        
        public PromoCodes7 PromoCodes;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Office", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Office8 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeProvider1 Provider;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProviderSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public OfficeType8 Type;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;

        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Corporate", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Corporate7 {
        
        public string AirlineCode;
        
        public Account7 Account;
        
        public string Contract;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Account", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Account7 {
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PromoCodes", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PromoCodes7 {
        
        public string AirlineCode;
        
        public object PromoCode;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Ownership", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Ownership7 {
        
        public string CSRID;
        
        public string GDS;
        
        public string AirlineCode;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/FareRulesRQ", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Security28 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string IATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string HomeIATA;
        
        public string PseudoCityCode;
        
        public string HomeAgencyCode;
        
        public string LNIATA;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string ERSP;
        
        public string Department;
        
        public string DepartmentCode;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRQ")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FareRulesRQTicketingDateTime {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        public string Time;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlxTransactionResponse", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class FlxTransactionResponse14 {
        
        public string Context;
        
        public FareRulesRS FareRulesRS;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.Serializable()]
    public partial class FareRulesRS {
        
        public InfoGroup28 InfoGroup;
        
        [System.Xml.Serialization.XmlElementAttribute("SourceStdAttributes")]
        public SourceStdAttributes139[] SourceStdAttributes;
        
        public string DepartureCity;
        
        public string ArrivalCity;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime DepartureDate;
        
        public string AirlineCode;
        
        public string FareBasisCode;
        
        public string FareType;
        
        [System.Xml.Serialization.XmlElementAttribute("Rule")]
        public Rule1[] Rule;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ProviderURL;
        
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
        public string version;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("InfoGroup", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class InfoGroup28 {
        
        [System.Xml.Serialization.XmlElementAttribute("ForInfo")]
        public ForInfo31[] ForInfo;
        
        [System.Xml.Serialization.XmlElementAttribute("Error")]
        public Error29[] Error;
        
        [System.Xml.Serialization.XmlElementAttribute("MarketingData")]
        public MarketingData29[] MarketingData;
        
        public InfoGroupBackOffice56 BackOffice;
        
        public InfoGroupFeeGroup28 FeeGroup;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("ForInfo", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class ForInfo31 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public PaymentProcessingSummary40 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("PaymentProcessingSummary", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class PaymentProcessingSummary40 : PaymentProcessingSummaryType29 {
    }
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("Error", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Serializable()]
    public partial class Error29 {
        
        public string Code;
        
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        
        public CustomRequest56 CustomRequest;
        
        public PaymentProcessingSummary40 PaymentProcessingSummary;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ErrorType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentIDRef;
    }
}
