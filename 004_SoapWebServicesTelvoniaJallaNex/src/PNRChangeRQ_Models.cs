namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class PNRChangeRQ {
        
        /// <remarks/>
        public SaleInfo49 SaleInfo;
        
        /// <remarks/>
        public PNRChangeRQRecordLocator RecordLocator;
        
        /// <remarks/>
        public TicketingInfo2 TicketingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeTraveler")]
        public ChangeTraveler[] ChangeTraveler;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeAir")]
        public PNRChangeRQChangeAir[] ChangeAir;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeStoredPrice")]
        public PNRChangeRQChangeStoredPrice[] ChangeStoredPrice;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeCar")]
        public ChangeCar[] ChangeCar;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeHotel")]
        public ChangeHotel[] ChangeHotel;
        
        /// <remarks/>
        public ChangeTicketing ChangeTicketing;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeTelephone")]
        public ChangeTelephone[] ChangeTelephone;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeRemark")]
        public PNRChangeRQChangeRemark[] ChangeRemark;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PricingInfo")]
        public PricingInfo3[] PricingInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeCLID")]
        public PNRChangeRQChangeCLID[] ChangeCLID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeFormOfPayment")]
        public PNRChangeRQChangeFormOfPayment[] ChangeFormOfPayment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ChangeSeatOptimization")]
        public PNRChangeRQChangeSeatOptimization[] ChangeSeatOptimization;
        
        /// <remarks/>
        public Display Display;
        
        /// <remarks/>
        public EndTransaction EndTransaction;
        
        /// <remarks/>
        public ReferenceDefinitions49 ReferenceDefinitions;

        /// <remarks/>
        public PNRChangeRQChangeAggregatorRecordLocator ChangeAggregatorRecordLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TransactionIdentifier;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PrimaryLangID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AltLangID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystem;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TargetSystemName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ApplicationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CorrelationID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SaleInfo", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class SaleInfo49 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode60 CountryCode;
        
        /// <remarks/>
        public SaleInfoCurrencyCode49 CurrencyCode;
        
        /// <remarks/>
        public Identification49 Identification;
        
        /// <remarks/>
        public string Channel;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CountryCode", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class CountryCode60 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TaxDesignator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class Identification49 {
        
        /// <remarks/>
        public IdentificationRequestorInfo49 RequestorInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
        public IdentificationAggregatorInfo49[] AggregatorInfo;
        
        /// <remarks/>
        public IdentificationExternalAuthenticationData49 ExternalAuthenticationData;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class IdentificationRequestorInfo49 {
        
        /// <remarks/>
        public IdentificationRequestorInfoUserInfo49 UserInfo;
        
        /// <remarks/>
        public IdentificationRequestorInfoAccountInfo49 AccountInfo;
        
        /// <remarks/>
        public IdentificationRequestorInfoSourceInfo49 SourceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorTIDS;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReportingAgency;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DocStock;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorPW;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RequestorType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class IdentificationRequestorInfoUserInfo49 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserRole;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string UserPW;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DutyCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SignOn;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LNIATA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
        public string DepartmentCode;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
        public string Department;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class IdentificationRequestorInfoAccountInfoAccountUserInfo49 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AccountUserID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class IdentificationAggregatorInfo49 {
        
        /// <remarks/>
        public IdentificationAggregatorInfoSourceInfo49 SourceInfo;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorPW;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorType;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class PNRChangeRQRecordLocator {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AggregatorLocator;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketingInfo", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class TicketingInfo2 {
        
        /// <remarks/>
        public string CityCode;
        
        /// <remarks/>
        public CountryCode60 CountryCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class ChangeTraveler {
        
        /// <remarks/>
        public NewTraveler NewTraveler;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class NewTraveler {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementNumber", typeof(ElementNumber7))]
        [System.Xml.Serialization.XmlElementAttribute("TattooNumber", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public TravelerName7 TravelerName;
        
        /// <remarks/>
        public Infant7 Infant;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("ProgramInformation", IsNullable=false)]
        public ProgramInformation[] FrequentTravelerGroup;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ElementNumber", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class ElementNumber7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelerName", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class TravelerName7 {
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        public string Initial;
        
        /// <remarks/>
        public string Title;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("DateOfBirth", typeof(System.DateTime), DataType="date")]
        public object Item;
        
        /// <remarks/>
        public Gender51 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        public string NameRef;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Infant", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class Infant7 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementNumber", typeof(ElementNumber7))]
        [System.Xml.Serialization.XmlElementAttribute("TattooNumber", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public string Surname;
        
        /// <remarks/>
        public string GivenName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgeInMonths", typeof(string), DataType="integer")]
        [System.Xml.Serialization.XmlElementAttribute("DateOfBirth", typeof(System.DateTime), DataType="date")]
        public object Item1;
        
        /// <remarks/>
        public Gender51 Gender;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InfantIndicator;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class ProgramInformation {
        
        /// <remarks/>
        public string FFCompanyCode;
        
        /// <remarks/>
        public string FFProgramName;
        
        /// <remarks/>
        public string FFNumber;
        
        /// <remarks/>
        public string FFSharedProgramName;
        
        /// <remarks/>
        public string FFLoyaltyLevel;
        
        /// <remarks/>
        public ProgramInformationSubscriberName SubscriberName;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FrequentFlyerID;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class PNRChangeRQChangeAir {

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
        public PNRChangeRQChangeAirSegmentIDRef[] SegmentIDRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DepartureDate", typeof(System.DateTime), DataType="date")]
        [System.Xml.Serialization.XmlElementAttribute("NewClassOfService", typeof(string))]
        [System.Xml.Serialization.XmlElementAttribute("NewStatusCode", typeof(string))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType20 ItemElementName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AutoExchange;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class PNRChangeRQChangeAirSegmentIDRef {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SourceRef;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public PNRChangeRQChangeAirSegmentIDRefMarriedSegment MarriedSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MarriedSegmentSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class PNRChangeRQChangeStoredPrice {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("RelatedSegment")]
        public PNRChangeRQChangeStoredPriceRelatedSegment[] RelatedSegment;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NewCommission")]
        public PNRChangeRQChangeStoredPriceNewCommission[] NewCommission;
        
        /// <remarks/>
        public string TourCode;
        
        /// <remarks/>
        public string TicketType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Endorsement")]
        public PNRChangeRQChangeStoredPriceEndorsement[] Endorsement;
        
        /// <remarks/>
        public PNRChangeRQChangeStoredPriceNetRemit NetRemit;
        
        /// <remarks/>
        public PNRChangeRQChangeStoredPriceTravelStats TravelStats;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareNumber;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TravelerType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TypePriced;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CommissionType", Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CommissionType", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=true)]
    public class CommissionType52 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public CommissionTypeType49 Type;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CommissionSource;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BasicEndorsement", Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BasicEndorsement", Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=true)]
    public class BasicEndorsement49 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    public class PNRChangeRQChangeStoredPriceNetRemit {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string APBC;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string AEBA;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string NRIndicator;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class ChangeCar {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ElementNumber", typeof(ElementNumber7))]
        [System.Xml.Serialization.XmlElementAttribute("TattooNumber", typeof(string))]
        public object Item;
        
        /// <remarks/>
        public ChangeCarDates ChangeCarDates;
        
        /// <remarks/>
        public ChangeCarType ChangeCarType;
        
        /// <remarks/>
        public ChangeCarOptions ChangeCarOptions;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class ChangeCarDates {
        
        /// <remarks/>
        public PickUp PickUp;
        
        /// <remarks/>
        public DropOff DropOff;
        
        /// <remarks/>
        public string RateCode;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/PNRChangeRQ", IsNullable=false)]
    public class PickUp {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Date;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateSpecified;
        
        /// <remarks/>
        public string Time;
        
        /// <remarks/>
        public FlightArrival FlightArrival;
    }
}
