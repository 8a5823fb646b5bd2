using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using System.Xml.Schema;
using System.ComponentModel.DataAnnotations;
namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("StateProvMetadata", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public class StateProvMetadata13 : StateProvMetadataType19
    {
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadatas", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public class ZoneMetadatas13
    {
        private ZoneMetadata13[] zoneMetadataField;
        [System.Xml.Serialization.XmlElementAttribute("ZoneMetadata")]
        public ZoneMetadata13[] ZoneMetadata
        {
            get { return zoneMetadataField; }
            set { zoneMetadataField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ZoneMetadata", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = false)]
    public class ZoneMetadata13 : ZoneMetadataType19
    {
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RemarkTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RemarkTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class RemarkTypeAIDM16
    {
        private string remarkField;
        private bool displayIndField;
        private bool displayIndFieldSpecified;
        private System.DateTime timestampField;
        private bool timestampFieldSpecified;
        public string Remark
        {
            get { return remarkField; }
            set { remarkField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DisplayInd
        {
            get { return displayIndField; }
            set { displayIndField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DisplayIndSpecified
        {
            get { return displayIndFieldSpecified; }
            set { displayIndFieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get { return timestampField; }
            set { timestampField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get { return timestampFieldSpecified; }
            set { timestampFieldSpecified = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MeasureType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MeasureType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class MeasureType16
    {
        private string unitCodeField;
        private decimal valueField;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string UnitCode
        {
            get { return unitCodeField; }
            set { unitCodeField = value; }
        }
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value
        {
            get { return valueField; }
            set { valueField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PassengerType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PassengerType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class PassengerType16
    {
        private string pTCField;
        private object itemField;
        private string residenceCountryCodeField;
        private string citizenshipCountryCodeField;
        private IndividualType16 individualField;
        private string profileIDField;
        private LoyaltyProgramAccountType16[] loyaltyProgramAccountField;
        private FOID16 fOIDField;
        private IdentityDocumentType16[] identityDocumentField;
        private string contactInfoRefField;
        private string infantRefField;
        private LanguageUsageType16[] languageField;
        private PassengerTypeRemark16[] remarkField;
        private string passengerIDField;
        private bool profileConsentIndicatorField;
        private bool profileConsentIndicatorFieldSpecified;
        public string PTC
        {
            get { return pTCField; }
            set { pTCField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Age", typeof(MeasureType16))]
        [System.Xml.Serialization.XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType = "date")]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
        public string ResidenceCountryCode
        {
            get { return residenceCountryCodeField; }
            set { residenceCountryCodeField = value; }
        }
        public string CitizenshipCountryCode
        {
            get { return citizenshipCountryCodeField; }
            set { citizenshipCountryCodeField = value; }
        }
        public IndividualType16 Individual
        {
            get { return individualField; }
            set { individualField = value; }
        }
        public string ProfileID
        {
            get { return profileIDField; }
            set { profileIDField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType16[] LoyaltyProgramAccount
        {
            get { return loyaltyProgramAccountField; }
            set { loyaltyProgramAccountField = value; }
        }
        public FOID16 FOID
        {
            get { return fOIDField; }
            set { fOIDField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("IdentityDocument")]
        public IdentityDocumentType16[] IdentityDocument
        {
            get { return identityDocumentField; }
            set { identityDocumentField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string ContactInfoRef
        {
            get { return contactInfoRefField; }
            set { contactInfoRefField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
        public string InfantRef
        {
            get { return infantRefField; }
            set { infantRefField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Language")]
        public LanguageUsageType16[] Language
        {
            get { return languageField; }
            set { languageField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Remark")]
        public PassengerTypeRemark16[] Remark
        {
            get { return remarkField; }
            set { remarkField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string PassengerID
        {
            get { return passengerIDField; }
            set { passengerIDField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ProfileConsentIndicator
        {
            get { return profileConsentIndicatorField; }
            set { profileConsentIndicatorField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ProfileConsentIndicatorSpecified
        {
            get { return profileConsentIndicatorFieldSpecified; }
            set { profileConsentIndicatorFieldSpecified = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class IndividualType16
    {
        private System.DateTime birthdateField;
        private bool birthdateFieldSpecified;
        private string birthplaceField;
        private GenderCodeType16 genderField;
        private bool genderFieldSpecified;
        private string nameTitleField;
        private string[] givenNameField;
        private string[] middleNameField;
        private string surnameField;
        private string surnameSuffixField;
        private string individualIDField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate
        {
            get { return birthdateField; }
            set { birthdateField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified
        {
            get { return birthdateFieldSpecified; }
            set { birthdateFieldSpecified = value; }
        }
        public string Birthplace
        {
            get { return birthplaceField; }
            set { birthplaceField = value; }
        }
        public GenderCodeType16 Gender
        {
            get { return genderField; }
            set { genderField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified
        {
            get { return genderFieldSpecified; }
            set { genderFieldSpecified = value; }
        }
        public string NameTitle
        {
            get { return nameTitleField; }
            set { nameTitleField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get { return givenNameField; }
            set { givenNameField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName
        {
            get { return middleNameField; }
            set { middleNameField = value; }
        }
        public string Surname
        {
            get { return surnameField; }
            set { surnameField = value; }
        }
        public string SurnameSuffix
        {
            get { return surnameSuffixField; }
            set { surnameSuffixField = value; }
        }
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string IndividualID
        {
            get { return individualIDField; }
            set { individualIDField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LoyaltyProgramAccountType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LoyaltyProgramAccountType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class LoyaltyProgramAccountType16
    {
        private AllianceType16 allianceField;
        private object itemField;
        private string programNameField;
        private string programCodeField;
        private string accountNumberField;
        private string uRLField;
        private string signInIDField;
        private string tierCodeField;
        private string tierNameField;
        private string tierPriorityField;
        public AllianceType16 Alliance
        {
            get { return allianceField; }
            set { allianceField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Airline", typeof(AirlineTypeAIDM16))]
        [System.Xml.Serialization.XmlElementAttribute("ProviderName", typeof(string), DataType = "token")]
        public object Item
        {
            get { return itemField; }
            set { itemField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramName
        {
            get { return programNameField; }
            set { programNameField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string ProgramCode
        {
            get { return programCodeField; }
            set { programCodeField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AccountNumber
        {
            get { return accountNumberField; }
            set { accountNumberField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL
        {
            get { return uRLField; }
            set { uRLField = value; }
        }
        public string SignInID
        {
            get { return signInIDField; }
            set { signInIDField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string TierCode
        {
            get { return tierCodeField; }
            set { tierCodeField = value; }
        }
        public string TierName
        {
            get { return tierNameField; }
            set { tierNameField = value; }
        }
        public string TierPriority
        {
            get { return tierPriorityField; }
            set { tierPriorityField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AllianceType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AllianceType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class AllianceType16
    {
        private string nameField;
        private string codeField;
        private string uRLField;
        private AirlineTypeAIDM16[] airlineField;
        public string Name
        {
            get { return nameField; }
            set { nameField = value; }
        }
        public string Code
        {
            get { return codeField; }
            set { codeField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string URL
        {
            get { return uRLField; }
            set { uRLField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Airline")]
        public AirlineTypeAIDM16[] Airline
        {
            get { return airlineField; }
            set { airlineField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class AirlineTypeAIDM16
    {
        private string airlineNameField;
        private string airlineDesignatorField;
        public string AirlineName
        {
            get { return airlineNameField; }
            set { airlineNameField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string AirlineDesignator
        {
            get { return airlineDesignatorField; }
            set { airlineDesignatorField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FOID", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FOID", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class FOID16
    {
        private string creditCardVendorCodeField;
        private string fOID_NumberField;
        private string fOID_TypeField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string CreditCardVendorCode
        {
            get { return creditCardVendorCodeField; }
            set { creditCardVendorCodeField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FOID_Number
        {
            get { return fOID_NumberField; }
            set { fOID_NumberField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string FOID_Type
        {
            get { return fOID_TypeField; }
            set { fOID_TypeField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "IdentityDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocumentType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class IdentityDocumentType16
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
        private GenderCodeType16 genderField;
        private bool genderFieldSpecified;
        private string nameTitleField;
        private string[] givenNameField;
        private string[] middleNameField;
        private string surnameField;
        private string surnameSuffixField;
        private VisaType16[] visaField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string IdentityDocumentNumber
        {
            get { return identityDocumentNumberField; }
            set { identityDocumentNumberField = value; }
        }
        public string IdentityDocumentType
        {
            get { return identityDocumentTypeField; }
            set { identityDocumentTypeField = value; }
        }
        public string IssuingCountryCode
        {
            get { return issuingCountryCodeField; }
            set { issuingCountryCodeField = value; }
        }
        public string CitizenshipCountryCode
        {
            get { return citizenshipCountryCodeField; }
            set { citizenshipCountryCodeField = value; }
        }
        public string ResidenceCountryCode
        {
            get { return residenceCountryCodeField; }
            set { residenceCountryCodeField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate
        {
            get { return issueDateField; }
            set { issueDateField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IssueDateSpecified
        {
            get { return issueDateFieldSpecified; }
            set { issueDateFieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpiryDate
        {
            get { return expiryDateField; }
            set { expiryDateField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified
        {
            get { return expiryDateFieldSpecified; }
            set { expiryDateFieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate
        {
            get { return birthdateField; }
            set { birthdateField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthdateSpecified
        {
            get { return birthdateFieldSpecified; }
            set { birthdateFieldSpecified = value; }
        }
        public string Birthplace
        {
            get { return birthplaceField; }
            set { birthplaceField = value; }
        }
        public GenderCodeType16 Gender
        {
            get { return genderField; }
            set { genderField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool GenderSpecified
        {
            get { return genderFieldSpecified; }
            set { genderFieldSpecified = value; }
        }
        public string NameTitle
        {
            get { return nameTitleField; }
            set { nameTitleField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get { return givenNameField; }
            set { givenNameField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("MiddleName")]
        public string[] MiddleName
        {
            get { return middleNameField; }
            set { middleNameField = value; }
        }
        public string Surname
        {
            get { return surnameField; }
            set { surnameField = value; }
        }
        public string SurnameSuffix
        {
            get { return surnameSuffixField; }
            set { surnameSuffixField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute("Visa")]
        public VisaType16[] Visa
        {
            get { return visaField; }
            set { visaField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "VisaType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("VisaType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class VisaType16
    {
        private string visaNumberField;
        private string visaTypeField;
        private string visaHostCountryCodeField;
        private System.DateTime enterBeforeDateField;
        private bool enterBeforeDateFieldSpecified;
        private string durationOfStayField;
        private string numberOfEntriesField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaNumber
        {
            get { return visaNumberField; }
            set { visaNumberField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string VisaType
        {
            get { return visaTypeField; }
            set { visaTypeField = value; }
        }
        public string VisaHostCountryCode
        {
            get { return visaHostCountryCodeField; }
            set { visaHostCountryCodeField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "date")]
        public System.DateTime EnterBeforeDate
        {
            get { return enterBeforeDateField; }
            set { enterBeforeDateField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EnterBeforeDateSpecified
        {
            get { return enterBeforeDateFieldSpecified; }
            set { enterBeforeDateFieldSpecified = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string DurationOfStay
        {
            get { return durationOfStayField; }
            set { durationOfStayField = value; }
        }
        [System.Xml.Serialization.XmlElementAttribute(DataType = "integer")]
        public string NumberOfEntries
        {
            get { return numberOfEntriesField; }
            set { numberOfEntriesField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LanguageUsageType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("LanguageUsageType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class LanguageUsageType16
    {
        private string languageCodeField;
        private string languageUsageField;
        public string LanguageCode
        {
            get { return languageCodeField; }
            set { languageCodeField = value; }
        }
        public string LanguageUsage
        {
            get { return languageUsageField; }
            set { languageUsageField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRS")]
    public class PassengerTypeRemark16 : RemarkTypeAIDM16
    {
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OtherAddressType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class OtherAddressType16
    {
        private string labelField;
        private string otherAddressValueField;
        [System.Xml.Serialization.XmlElementAttribute(DataType = "token")]
        public string Label
        {
            get { return labelField; }
            set { labelField = value; }
        }
        public string OtherAddressValue
        {
            get { return otherAddressValueField; }
            set { otherAddressValueField = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class PhoneTypeAIDM16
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
            get { return labelField; }
            set { labelField = value; }
        }
        public string CountryDialingCode
        {
            get { return countryDialingCodeField; }
            set { countryDialingCodeField = value; }
        }
        public decimal AreaCode
        {
            get { return areaCodeField; }
            set { areaCodeField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AreaCodeSpecified
        {
            get { return areaCodeFieldSpecified; }
            set { areaCodeFieldSpecified = value; }
        }
        public decimal PhoneNumber
        {
            get { return phoneNumberField; }
            set { phoneNumberField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PhoneNumberSpecified
        {
            get { return phoneNumberFieldSpecified; }
            set { phoneNumberFieldSpecified = value; }
        }
        public decimal Extension
        {
            get { return extensionField; }
            set { extensionField = value; }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ExtensionSpecified
        {
            get { return extensionFieldSpecified; }
            set { extensionFieldSpecified = value; }
        }
    }
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("EmailAddressType", Namespace = "http://eltatra.com/flx/ServiceListRS", IsNullable = true)]
    public class EmailAddressType16
    {
        private string labelField;
        private string emailAddressValueField;
        public string Label
        {
            get { return labelField; }
            set { labelField = value; }
        }
        public string EmailAddressValue
        {
            get { return emailAddressValueField; }
            set { emailAddressValueField = value; }
        }
    }
}
