namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RuleMetadatas", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class RuleMetadatas6
    {
        private RuleMetadata6[] ruleMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("RuleMetadata")]
        public RuleMetadata6[] RuleMetadata
        {
            get => ruleMetadataField;
            set => ruleMetadataField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RuleMetadata", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class RuleMetadata6 : RuleMetadataType9
    {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvMetadatas", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class StateProvMetadatas6
    {
        private StateProvMetadata6[] stateProvMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("StateProvMetadata")]
        public StateProvMetadata6[] StateProvMetadata
        {
            get => stateProvMetadataField;
            set => stateProvMetadataField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvMetadata", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class StateProvMetadata6 : StateProvMetadataType8
    {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadatas", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class ZoneMetadatas6
    {
        private ZoneMetadata6[] zoneMetadataField;
        
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadata")]
        public ZoneMetadata6[] ZoneMetadata
        {
            get => zoneMetadataField;
            set => zoneMetadataField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadata", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=false)]
    public partial class ZoneMetadata6 : ZoneMetadataType8
    {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RemarkTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class RemarkTypeAIDM5
    {
        private string remarkField;
        
        private bool displayIndField;
        
        private bool displayIndFieldSpecified;
        
        private System.DateTime timestampField;
        
        private bool timestampFieldSpecified;

        public string Remark
        {
            get => remarkField;
            set => remarkField = value;
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisplayInd
        {
            get => displayIndField;
            set => displayIndField = value;
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified
        {
            get => displayIndFieldSpecified;
            set => displayIndFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get => timestampField;
            set => timestampField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get => timestampFieldSpecified;
            set => timestampFieldSpecified = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MeasureType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class MeasureType5
    {
        private string unitCodeField;
        
        private decimal valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string UnitCode
        {
            get => unitCodeField;
            set => unitCodeField = value;
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PassengerType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PassengerType5
    {
        private string pTCField;
        
        private object itemField;
        
        private string residenceCountryCodeField;
        
        private string citizenshipCountryCodeField;
        
        private IndividualType5 individualField;
        
        private string profileIDField;
        
        private LoyaltyProgramAccountType5[] loyaltyProgramAccountField;
        
        private FOID5 fOIDField;
        
        private IdentityDocumentType5[] identityDocumentField;
        
        private string contactInfoRefField;
        
        private string infantRefField;
        
        private LanguageUsageType5[] languageField;
        
        private PassengerTypeRemark5[] remarkField;
        
        private string passengerIDField;
        
        private bool profileConsentIndicatorField;
        
        private bool profileConsentIndicatorFieldSpecified;

        public string PTC
        {
            get => pTCField;
            set => pTCField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(MeasureType5))]
        [System.Xml.Serialization.XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType="date")]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }

        public string ResidenceCountryCode
        {
            get => residenceCountryCodeField;
            set => residenceCountryCodeField = value;
        }

        public string CitizenshipCountryCode
        {
            get => citizenshipCountryCodeField;
            set => citizenshipCountryCodeField = value;
        }

        public IndividualType5 Individual
        {
            get => individualField;
            set => individualField = value;
        }

        public string ProfileID
        {
            get => profileIDField;
            set => profileIDField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType5[] LoyaltyProgramAccount
        {
            get => loyaltyProgramAccountField;
            set => loyaltyProgramAccountField = value;
        }

        public FOID5 FOID
        {
            get => fOIDField;
            set => fOIDField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("IdentityDocument")]
        public IdentityDocumentType5[] IdentityDocument
        {
            get => identityDocumentField;
            set => identityDocumentField = value;
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ContactInfoRef
        {
            get => contactInfoRefField;
            set => contactInfoRefField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string InfantRef
        {
            get => infantRefField;
            set => infantRefField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LanguageUsageType5[] Language
        {
            get => languageField;
            set => languageField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public PassengerTypeRemark5[] Remark
        {
            get => remarkField;
            set => remarkField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string PassengerID
        {
            get => passengerIDField;
            set => passengerIDField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileConsentIndicator
        {
            get => profileConsentIndicatorField;
            set => profileConsentIndicatorField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndicatorSpecified
        {
            get => profileConsentIndicatorFieldSpecified;
            set => profileConsentIndicatorFieldSpecified = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class IndividualType5
    {
        private System.DateTime birthdateField;
        
        private bool birthdateFieldSpecified;
        
        private string birthplaceField;
        
        private GenderCodeType5 genderField;
        
        private bool genderFieldSpecified;
        
        private string nameTitleField;
        
        private string[] givenNameField;
        
        private string[] middleNameField;
        
        private string surnameField;
        
        private string surnameSuffixField;
        
        private string individualIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate
        {
            get => birthdateField;
            set => birthdateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified
        {
            get => birthdateFieldSpecified;
            set => birthdateFieldSpecified = value;
        }

        public string Birthplace
        {
            get => birthplaceField;
            set => birthplaceField = value;
        }

        public GenderCodeType5 Gender
        {
            get => genderField;
            set => genderField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified
        {
            get => genderFieldSpecified;
            set => genderFieldSpecified = value;
        }

        public string NameTitle
        {
            get => nameTitleField;
            set => nameTitleField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get => givenNameField;
            set => givenNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName
        {
            get => middleNameField;
            set => middleNameField = value;
        }

        public string Surname
        {
            get => surnameField;
            set => surnameField = value;
        }

        public string SurnameSuffix
        {
            get => surnameSuffixField;
            set => surnameSuffixField = value;
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string IndividualID
        {
            get => individualIDField;
            set => individualIDField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LoyaltyProgramAccountType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class LoyaltyProgramAccountType5
    {
        private AllianceType5 allianceField;
        
        private object itemField;
        
        private string programNameField;
        
        private string programCodeField;
        
        private string accountNumberField;
        
        private string uRLField;
        
        private string signInIDField;
        
        private string tierCodeField;
        
        private string tierNameField;
        
        private string tierPriorityField;

        public AllianceType5 Alliance
        {
            get => allianceField;
            set => allianceField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Airline", typeof(AirlineTypeAIDM5))]
        [System.Xml.Serialization.XmlElementAttribute("ProviderName", typeof(string), DataType="token")]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramName
        {
            get => programNameField;
            set => programNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string ProgramCode
        {
            get => programCodeField;
            set => programCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AccountNumber
        {
            get => accountNumberField;
            set => accountNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL
        {
            get => uRLField;
            set => uRLField = value;
        }

        public string SignInID
        {
            get => signInIDField;
            set => signInIDField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string TierCode
        {
            get => tierCodeField;
            set => tierCodeField = value;
        }

        public string TierName
        {
            get => tierNameField;
            set => tierNameField = value;
        }

        public string TierPriority
        {
            get => tierPriorityField;
            set => tierPriorityField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AllianceType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AllianceType5
    {
        private string nameField;
        
        private string codeField;
        
        private string uRLField;
        
        private AirlineTypeAIDM5[] airlineField;

        public string Name
        {
            get => nameField;
            set => nameField = value;
        }

        public string Code
        {
            get => codeField;
            set => codeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string URL
        {
            get => uRLField;
            set => uRLField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Airline")]
        public AirlineTypeAIDM5[] Airline
        {
            get => airlineField;
            set => airlineField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class AirlineTypeAIDM5
    {
        private string airlineNameField;
        
        private string airlineDesignatorField;

        public string AirlineName
        {
            get => airlineNameField;
            set => airlineNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string AirlineDesignator
        {
            get => airlineDesignatorField;
            set => airlineDesignatorField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FOID", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class FOID5
    {
        private string creditCardVendorCodeField;
        
        private string fOID_NumberField;
        
        private string fOID_TypeField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string CreditCardVendorCode
        {
            get => creditCardVendorCodeField;
            set => creditCardVendorCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FOID_Number
        {
            get => fOID_NumberField;
            set => fOID_NumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string FOID_Type
        {
            get => fOID_TypeField;
            set => fOID_TypeField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class IdentityDocumentType5
    {
        private string identityDocumentNumberField;
        
        private string identityDocumentTypeField;
        
        private string issuingCountryCodeField;
        
        private string citizenshipCountryCodeField;
        
        private string residenceCountryCodeField;
        
        private System.DateTime issueDateField;
        
        private bool issueDateFieldSpecified;
        
        private System.DateTime expiryDateField;
        
        private bool expiryDateFieldSpecified;
        
        private System.DateTime birthdateField;
        
        private bool birthdateFieldSpecified;
        
        private string birthplaceField;
        
        private GenderCodeType5 genderField;
        
        private bool genderFieldSpecified;
        
        private string nameTitleField;
        
        private string[] givenNameField;
        
        private string[] middleNameField;
        
        private string surnameField;
        
        private string surnameSuffixField;
        
        private VisaType5[] visaField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string IdentityDocumentNumber
        {
            get => identityDocumentNumberField;
            set => identityDocumentNumberField = value;
        }

        public string IdentityDocumentType
        {
            get => identityDocumentTypeField;
            set => identityDocumentTypeField = value;
        }

        public string IssuingCountryCode
        {
            get => issuingCountryCodeField;
            set => issuingCountryCodeField = value;
        }

        public string CitizenshipCountryCode
        {
            get => citizenshipCountryCodeField;
            set => citizenshipCountryCodeField = value;
        }

        public string ResidenceCountryCode
        {
            get => residenceCountryCodeField;
            set => residenceCountryCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime IssueDate
        {
            get => issueDateField;
            set => issueDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified
        {
            get => issueDateFieldSpecified;
            set => issueDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime ExpiryDate
        {
            get => expiryDateField;
            set => expiryDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified
        {
            get => expiryDateFieldSpecified;
            set => expiryDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime Birthdate
        {
            get => birthdateField;
            set => birthdateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified
        {
            get => birthdateFieldSpecified;
            set => birthdateFieldSpecified = value;
        }

        public string Birthplace
        {
            get => birthplaceField;
            set => birthplaceField = value;
        }

        public GenderCodeType5 Gender
        {
            get => genderField;
            set => genderField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified
        {
            get => genderFieldSpecified;
            set => genderFieldSpecified = value;
        }

        public string NameTitle
        {
            get => nameTitleField;
            set => nameTitleField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get => givenNameField;
            set => givenNameField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName
        {
            get => middleNameField;
            set => middleNameField = value;
        }

        public string Surname
        {
            get => surnameField;
            set => surnameField = value;
        }

        public string SurnameSuffix
        {
            get => surnameSuffixField;
            set => surnameSuffixField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType5[] Visa
        {
            get => visaField;
            set => visaField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="VisaType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class VisaType5
    {
        private string visaNumberField;
        
        private string visaTypeField;
        
        private string visaHostCountryCodeField;
        
        private System.DateTime enterBeforeDateField;
        
        private bool enterBeforeDateFieldSpecified;
        
        private string durationOfStayField;
        
        private string numberOfEntriesField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaNumber
        {
            get => visaNumberField;
            set => visaNumberField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string VisaType
        {
            get => visaTypeField;
            set => visaTypeField = value;
        }

        public string VisaHostCountryCode
        {
            get => visaHostCountryCodeField;
            set => visaHostCountryCodeField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime EnterBeforeDate
        {
            get => enterBeforeDateField;
            set => enterBeforeDateField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified
        {
            get => enterBeforeDateFieldSpecified;
            set => enterBeforeDateFieldSpecified = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string DurationOfStay
        {
            get => durationOfStayField;
            set => durationOfStayField = value;
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string NumberOfEntries
        {
            get => numberOfEntriesField;
            set => numberOfEntriesField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="LanguageUsageType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageUsageType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class LanguageUsageType5
    {
        private string languageCodeField;
        
        private string languageUsageField;

        public string LanguageCode
        {
            get => languageCodeField;
            set => languageCodeField = value;
        }

        public string LanguageUsage
        {
            get => languageUsageField;
            set => languageUsageField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PassengerTypeRemark5 : RemarkTypeAIDM5
    {
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OtherAddressType", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class OtherAddressType5
    {
        private string labelField;
        
        private string otherAddressValueField;

        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string Label
        {
            get => labelField;
            set => labelField = value;
        }

        public string OtherAddressValue
        {
            get => otherAddressValueField;
            set => otherAddressValueField = value;
        }
    }

    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderChangeRQ", IsNullable=true)]
    public partial class PhoneTypeAIDM5
    {
        private string labelField;
        
        private string countryDialingCodeField;
        
        private decimal areaCodeField;
        
        private bool areaCodeFieldSpecified;
        
        private decimal phoneNumberField;
        
        private bool phoneNumberFieldSpecified;
        
        private decimal extensionField;
        
        private bool extensionFieldSpecified;

        public string Label
        {
            get => labelField;
            set => labelField = value;
        }

        public string CountryDialingCode
        {
            get => countryDialingCodeField;
            set => countryDialingCodeField = value;
        }

        public decimal AreaCode
        {
            get => areaCodeField;
            set => areaCodeField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeSpecified
        {
            get => areaCodeFieldSpecified;
            set => areaCodeFieldSpecified = value;
        }

        public decimal PhoneNumber
        {
            get => phoneNumberField;
            set => phoneNumberField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified
        {
            get => phoneNumberFieldSpecified;
            set => phoneNumberFieldSpecified = value;
        }

        public decimal Extension
        {
            get => extensionField;
            set => extensionField = value;
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionSpecified
        {
            get => extensionFieldSpecified;
            set => extensionFieldSpecified = value;
        }
    }
}
