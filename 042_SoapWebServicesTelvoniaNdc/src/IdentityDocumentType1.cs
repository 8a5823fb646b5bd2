namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocumentType", Namespace="http://eltatra.com/flx/AirShoppingRS")]
    public partial class IdentityDocumentType1 : IIdentityDocumentType {
        
        private System.DateTime birthdateField;
        
        private bool birthdateSpecifiedField;
        
        private string birthplaceField;
        
        private string citizenshipCountryCodeField;
        
        private System.DateTime expiryDateField;
        
        private bool expiryDateSpecifiedField;
        
        private GenderCodeType1 genderField;
        
        private bool genderSpecifiedField;
        
        private string[] givenNameField;
        
        private string identityDocumentNumberField;
        
        private string identityDocumentTypeField;
        
        private System.DateTime issueDateField;
        
        private bool issueDateSpecifiedField;
        
        private string issuingCountryCodeField;
        
        private string[] middleNameField;
        
        private string nameTitleField;
        
        private string residenceCountryCodeField;
        
        private string surnameField;
        
        private string surnameSuffixField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime Birthdate {
            get {
                return this.birthdateField;
            }
            set {
                this.birthdateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool BirthdateSpecified {
            get {
                return this.birthdateSpecifiedField;
            }
            set {
                this.birthdateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string Birthplace {
            get {
                return this.birthplaceField;
            }
            set {
                this.birthplaceField = value;
            }
        }
        
        /// <remarks/>
        public string CitizenshipCountryCode {
            get {
                return this.citizenshipCountryCodeField;
            }
            set {
                this.citizenshipCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime ExpiryDate {
            get {
                return this.expiryDateField;
            }
            set {
                this.expiryDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool ExpiryDateSpecified {
            get {
                return this.expiryDateSpecifiedField;
            }
            set {
                this.expiryDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public GenderCodeType1 Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool GenderSpecified {
            get {
                return this.genderSpecifiedField;
            }
            set {
                this.genderSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("GivenName")]
        public string[] GivenName {
            get {
                return this.givenNameField;
            }
            set {
                this.givenNameField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "token")]
        public string IdentityDocumentNumber {
            get {
                return this.identityDocumentNumberField;
            }
            set {
                this.identityDocumentNumberField = value;
            }
        }
        
        /// <remarks/>
        public string IdentityDocumentType {
            get {
                return this.identityDocumentTypeField;
            }
            set {
                this.identityDocumentTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute(DataType = "date")]
        public System.DateTime IssueDate {
            get {
                return this.issueDateField;
            }
            set {
                this.issueDateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool IssueDateSpecified {
            get {
                return this.issueDateSpecifiedField;
            }
            set {
                this.issueDateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public string IssuingCountryCode {
            get {
                return this.issuingCountryCodeField;
            }
            set {
                this.issuingCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("MiddleName")]
        public string[] MiddleName {
            get {
                return this.middleNameField;
            }
            set {
                this.middleNameField = value;
            }
        }
        
        /// <remarks/>
        public string NameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
            }
        }
        
        /// <remarks/>
        public string ResidenceCountryCode {
            get {
                return this.residenceCountryCodeField;
            }
            set {
                this.residenceCountryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
        
        /// <remarks/>
        public string SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }

        GenderCodeType IIdentityDocumentType.Gender => (GenderCodeType)System.Enum.Parse(typeof(GenderCodeType), this.Gender.ToString());
    }
}
