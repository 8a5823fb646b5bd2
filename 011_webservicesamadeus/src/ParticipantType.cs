namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ParticipantType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class ParticipantType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Aggregator")]
        public AggregatorType7[] Aggregator;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Corporation")]
        public CorporationType7[] Corporation;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem")]
        public EnabledSystemType7[] EnabledSystem;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier")]
        public CarrierType9[] MarketingCarrier;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier")]
        public CarrierType9[] OperatingCarrier;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ORA")]
        public CarrierType9[] ORA;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("POA")]
        public CarrierType9[] POA;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner")]
        public RetailPartnerType7[] RetailPartner;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency")]
        public TravelAgencyType8[] TravelAgency;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AggregatorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class AggregatorType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AggregatorID;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType10[] ContactInfo;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ContactInfoType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ContactInfoType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class ContactInfoType10 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ContactInfoID;
        
        /// <remarks />
        public string ContactTypeText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IndividualRef;
        
        /// <remarks />
        public bool ContactRefusedInd;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ContactRefusedIndSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Phone")]
        public PhoneType9[] Phone;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("OtherAddress")]
        public OtherAddressType9[] OtherAddress;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("EmailAddress")]
        public EmailAddressType9[] EmailAddress;
        
        /// <remarks />
        public IndividualType9 Individual;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("PostalAddress")]
        public PostalAddressType9[] PostalAddress;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PhoneType9 {
        
        /// <remarks />
        public string LabelText;
        
        /// <remarks />
        public string CountryDialingCode;
        
        /// <remarks />
        public decimal AreaCodeNumber;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeNumberSpecified;
        
        /// <remarks />
        public decimal PhoneNumber;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified;
        
        /// <remarks />
        public decimal ExtensionNumber;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionNumberSpecified;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class OtherAddressType9 {
        
        /// <remarks />
        public string LabelText;
        
        /// <remarks />
        public string OtherAddressText;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class EmailAddressType9 {
        
        /// <remarks />
        public string LabelText;
        
        /// <remarks />
        public string EmailAddressText;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class IndividualType9 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IndividualID;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified;
        
        /// <remarks />
        public string BirthplaceText;
        
        /// <remarks />
        public GenderCodeType9 GenderCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderCodeSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TitleName;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("GivenName", DataType = "token")]
        public string[] GivenName;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("MiddleName", DataType = "token")]
        public string[] MiddleName;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Surname;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SuffixName;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("PostalAddressType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class PostalAddressType9 {
        
        /// <remarks />
        public string LabelText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("StreetText")]
        public string[] StreetText;
        
        /// <remarks />
        public string BuildingRoomText;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PO_BoxCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PostalCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CityName;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountrySubDivisionName;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CountryName;
        
        /// <remarks />
        public string CountryCode;

    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CorporationType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CorporationType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class CorporationType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CorporateID;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks />
        public string CorporateCodeText;
        
        /// <remarks />
        public decimal IATA_Number;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EnabledSystemType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class EnabledSystemType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string SystemID;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType10[] ContactInfo;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CarrierType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CarrierType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class CarrierType9 {
        
        /// <remarks />
        public string AirlineDesigCode;
        
        /// <remarks />
        public bool DuplicateDesigInd;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DuplicateDesigIndSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailPartnerType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class RetailPartnerType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string RetailPartnerID;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType10[] ContactInfo;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class TravelAgencyType8 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AgencyID;
        
        /// <remarks />
        public decimal IATA_Number;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IATA_NumberSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Name;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string PseudoCityID;
        
        /// <remarks />
        public AgencyTypeCodeType7 TypeCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("ContactInfo")]
        public ContactInfoType10[] ContactInfo;
        
        /// <remarks />
        public TravelAgentType8 TravelAgent;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgentType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgentType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class TravelAgentType8 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TravelAgentID;
        
        /// <remarks />
        public AgencyTypeCodeType7 TypeCode;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeCodeSpecified;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("RecipientType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class RecipientType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType7))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType7))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType7))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType7))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType8))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType96 ItemElementName;
    }
    
    /// <remarks />
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("SenderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderViewRS_v1", IsNullable=true)]
    public partial class SenderType7 {
        
        /// <remarks />
        [System.Xml.Serialization.XmlElementAttribute("Aggregator", typeof(AggregatorType7))]
        [System.Xml.Serialization.XmlElementAttribute("Corporation", typeof(CorporationType7))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystem", typeof(EnabledSystemType7))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("ORA", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrier", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("POA", typeof(CarrierType9))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartner", typeof(RetailPartnerType7))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgency", typeof(TravelAgencyType8))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemElementName")]
        public object Item;
        
        /// <remarks />
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemChoiceType97 ItemElementName;
    }
}
