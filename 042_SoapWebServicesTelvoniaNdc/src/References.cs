using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "RemarkTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("RemarkTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class RemarkTypeAIDM9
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
        [XmlAttributeAttribute()]
        public bool DisplayInd
        {
            get => displayIndField;
            set => displayIndField = value;
        }
        [XmlIgnoreAttribute()]
        public bool DisplayIndSpecified
        {
            get => displayIndFieldSpecified;
            set => displayIndFieldSpecified = value;
        }
        [XmlAttributeAttribute()]
        public System.DateTime Timestamp
        {
            get => timestampField;
            set => timestampField = value;
        }
        [XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get => timestampFieldSpecified;
            set => timestampFieldSpecified = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "MeasureType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("MeasureType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class MeasureType9
    {
        private string unitCodeField;
        private decimal valueField;

        [XmlAttributeAttribute(DataType = "token")]
        public string UnitCode
        {
            get => unitCodeField;
            set => unitCodeField = value;
        }
        [XmlTextAttribute()]
        public decimal Value
        {
            get => valueField;
            set => valueField = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PassengerType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("PassengerType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PassengerType9
    {
        private string pTCField;
        private object itemField;
        private string residenceCountryCodeField;
        private string citizenshipCountryCodeField;
        private IndividualType9 individualField;
        private string profileIDField;
        private LoyaltyProgramAccountType9[] loyaltyProgramAccountField;
        private FOID9 fOIDField;
        private IdentityDocumentType9[] identityDocumentField;
        private string contactInfoRefField;
        private string infantRefField;
        private LanguageUsageType9[] languageField;
        private PassengerTypeRemark9[] remarkField;
        private string passengerIDField;
        private bool profileConsentIndicatorField;
        private bool profileConsentIndicatorFieldSpecified;

        public string PTC
        {
            get => pTCField;
            set => pTCField = value;
        }
        [XmlElementAttribute("Age", typeof(MeasureType9))]
        [XmlElementAttribute("Birthdate", typeof(System.DateTime), DataType = "date")]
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
        public IndividualType9 Individual
        {
            get => individualField;
            set => individualField = value;
        }
        public string ProfileID
        {
            get => profileIDField;
            set => profileIDField = value;
        }
        [XmlElementAttribute("LoyaltyProgramAccount")]
        public LoyaltyProgramAccountType9[] LoyaltyProgramAccount
        {
            get => loyaltyProgramAccountField;
            set => loyaltyProgramAccountField = value;
        }
        public FOID9 FOID
        {
            get => fOIDField;
            set => fOIDField = value;
        }
        [XmlElementAttribute("IdentityDocument")]
        public IdentityDocumentType9[] IdentityDocument
        {
            get => identityDocumentField;
            set => identityDocumentField = value;
        }
        [XmlElementAttribute(DataType = "IDREF")]
        public string ContactInfoRef
        {
            get => contactInfoRefField;
            set => contactInfoRefField = value;
        }
        [XmlElementAttribute(DataType = "IDREF")]
        public string InfantRef
        {
            get => infantRefField;
            set => infantRefField = value;
        }
        [XmlElementAttribute("Language")]
        public LanguageUsageType9[] Language
        {
            get => languageField;
            set => languageField = value;
        }
        [XmlElementAttribute("Remark")]
        public PassengerTypeRemark9[] Remark
        {
            get => remarkField;
            set => remarkField = value;
        }
        [XmlAttributeAttribute(DataType = "ID")]
        public string PassengerID
        {
            get => passengerIDField;
            set => passengerIDField = value;
        }
        [XmlAttributeAttribute()]
        public bool ProfileConsentIndicator
        {
            get => profileConsentIndicatorField;
            set => profileConsentIndicatorField = value;
        }
        [XmlIgnoreAttribute()]
        public bool ProfileConsentIndicatorSpecified
        {
            get => profileConsentIndicatorFieldSpecified;
            set => profileConsentIndicatorFieldSpecified = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "IndividualType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("IndividualType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class IndividualType9
    {
        private System.DateTime birthdateField;
        private bool birthdateFieldSpecified;
        private string birthplaceField;
        private GenderCodeType9 genderField;
        private bool genderFieldSpecified;
        private string nameTitleField;
        private string[] givenNameField;
        private string[] middleNameField;
        private string surnameField;
        private string surnameSuffixField;
        private string individualIDField;

        [XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate
        {
            get => birthdateField;
            set => birthdateField = value;
        }
        [XmlIgnoreAttribute()]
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
        public GenderCodeType9 Gender
        {
            get => genderField;
            set => genderField = value;
        }
        [XmlIgnoreAttribute()]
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
        [XmlElementAttribute("GivenName")]
        public string[] GivenName
        {
            get => givenNameField;
            set => givenNameField = value;
        }
        [XmlElementAttribute("MiddleName")]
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
        [XmlAttributeAttribute(DataType = "ID")]
        public string IndividualID
        {
            get => individualIDField;
            set => individualIDField = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LoyaltyProgramAccountType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("LoyaltyProgramAccountType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class LoyaltyProgramAccountType9
    {
        private AllianceType9 allianceField;
        private object itemField;
        private string programNameField;
        private string programCodeField;
        private string accountNumberField;
        private string uRLField;
        private string signInIDField;
        private string tierCodeField;
        private string tierNameField;
        private string tierPriorityField;

        public AllianceType9 Alliance
        {
            get => allianceField;
            set => allianceField = value;
        }
        [XmlElementAttribute("Airline", typeof(AirlineTypeAIDM9))]
        [XmlElementAttribute("ProviderName", typeof(string), DataType = "token")]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string ProgramName
        {
            get => programNameField;
            set => programNameField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string ProgramCode
        {
            get => programCodeField;
            set => programCodeField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string AccountNumber
        {
            get => accountNumberField;
            set => accountNumberField = value;
        }
        [XmlElementAttribute(DataType = "anyURI")]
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
        [XmlElementAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderListRS")]
    public class PassengerTypeRemark9 : RemarkTypeAIDM9
    {
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OtherAddressType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("OtherAddressType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class OtherAddressType9
    {
        private string labelField;
        private string otherAddressValueField;

        [XmlElementAttribute(DataType = "token")]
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

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("PhoneTypeAIDM", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PhoneTypeAIDM9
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
        [XmlIgnoreAttribute()]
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
        [XmlIgnoreAttribute()]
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
        [XmlIgnoreAttribute()]
        public bool ExtensionSpecified
        {
            get => extensionFieldSpecified;
            set => extensionFieldSpecified = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "EmailAddressType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("EmailAddressType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class EmailAddressType9
    {
        private string labelField;
        private string emailAddressValueField;

        public string Label
        {
            get => labelField;
            set => labelField = value;
        }
        public string EmailAddressValue
        {
            get => emailAddressValueField;
            set => emailAddressValueField = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "PostalAddressType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("PostalAddressType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class PostalAddressType9
    {
        private string labelField;
        private string[] streetField;
        private string buildingRoomField;
        private string pOBoxField;
        private string postalCodeField;
        private string cityNameField;
        private string countrySubdivisionNameField;
        private string countryNameField;
        private string countryCodeField;

        public string Label
        {
            get => labelField;
            set => labelField = value;
        }
        [XmlElementAttribute("Street")]
        public string[] Street
        {
            get => streetField;
            set => streetField = value;
        }
        public string BuildingRoom
        {
            get => buildingRoomField;
            set => buildingRoomField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string POBox
        {
            get => pOBoxField;
            set => pOBoxField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string PostalCode
        {
            get => postalCodeField;
            set => postalCodeField = value;
        }
        [XmlElementAttribute(DataType = "token")]
        public string CityName
        {
            get => cityNameField;
            set => cityNameField = value;
        }
        public string CountrySubdivisionName
        {
            get => countrySubdivisionNameField;
            set => countrySubdivisionNameField = value;
        }
        public string CountryName
        {
            get => countryNameField;
            set => countryNameField = value;
        }
        public string CountryCode
        {
            get => countryCodeField;
            set => countryCodeField = value;
        }
    }

    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ContactInformationType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("ContactInformationType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class ContactInformationType9
    {
        private string contactTypeField;
        private PostalAddressType9[] postalAddressField;
        private object[] itemsField;
        private OtherAddressType9[] otherAddressField;
        private object itemField;
        private string contactIDField;

        public string ContactType
        {
            get => contactTypeField;
            set => contactTypeField = value;
        }
        [XmlElementAttribute("PostalAddress")]
        public PostalAddressType9[] PostalAddress
        {
            get => postalAddressField;
            set => postalAddressField = value;
        }
        [XmlElementAttribute("ContactNotProvided", typeof(string))]
        [XmlElementAttribute("ContactProvided", typeof(ContactInformationTypeContactProvided9))]
        public object[] Items
        {
            get => itemsField;
            set => itemsField = value;
        }
        [XmlElementAttribute("OtherAddress")]
        public OtherAddressType9[] OtherAddress
        {
            get => otherAddressField;
            set => otherAddressField = value;
        }
        [XmlElementAttribute("Individual", typeof(IndividualType9))]
        [XmlElementAttribute("IndividualRef", typeof(string), DataType = "IDREF")]
        public object Item
        {
            get => itemField;
            set => itemField = value;
        }
        [XmlAttributeAttribute(DataType = "ID")]
        public string ContactID
        {
            get => contactIDField;
            set => contactIDField = value;
        }
    }
}
