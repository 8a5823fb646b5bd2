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
    [XmlTypeAttribute(TypeName = "IdentityDocumentType", Namespace = "http://eltatra.com/flx/OrderListRS")]
    [XmlRootAttribute("IdentityDocumentType", Namespace = "http://eltatra.com/flx/OrderListRS", IsNullable = true)]
    public class IdentityDocumentType9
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
        private GenderCodeType9 genderField;
        private bool genderFieldSpecified;
        private string nameTitleField;
        private string[] givenNameField;
        private string[] middleNameField;
        private string surnameField;
        private string surnameSuffixField;
        private VisaType9[] visaField;

        [XmlElementAttribute(DataType = "token")]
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
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate
        {
            get => issueDateField;
            set => issueDateField = value;
        }
        [XmlIgnoreAttribute()]
        public bool IssueDateSpecified
        {
            get => issueDateFieldSpecified;
            set => issueDateFieldSpecified = value;
        }
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpiryDate
        {
            get => expiryDateField;
            set => expiryDateField = value;
        }
        [XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified
        {
            get => expiryDateFieldSpecified;
            set => expiryDateFieldSpecified = value;
        }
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
        [XmlElementAttribute("Visa")]
        public VisaType9[] Visa
        {
            get => visaField;
            set => visaField = value;
        }
    }
}
