namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("IdentityDocumentType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class IdentityDocumentType7 {
        
        private string identityDocumentNumberField;
        
        private string identityDocumentTypeField;
        
        private string issuingCountryCodeField;
        
        private string citizenshipCountryCodeField;
        
        private System.DateTime expiryDateField;
        
        private bool expiryDateSpecifiedField;
        
        private System.DateTime birthdateField;
        
        private bool birthdateSpecifiedField;
        
        private GenderCodeType7 genderField;
        
        private bool genderSpecifiedField;
        
        private string[] givenNameField;
        
        private string surnameField;
        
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
        public string IssuingCountryCode {
            get {
                return this.issuingCountryCodeField;
            }
            set {
                this.issuingCountryCodeField = value;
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
        public bool ExpiryDateSpecified {
            get {
                return this.expiryDateSpecifiedField;
            }
            set {
                this.expiryDateSpecifiedField = value;
            }
        }
        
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
        public bool BirthdateSpecified {
            get {
                return this.birthdateSpecifiedField;
            }
            set {
                this.birthdateSpecifiedField = value;
            }
        }
        
        /// <remarks/>
        public GenderCodeType7 Gender {
            get {
                return this.genderField;
            }
            set {
                this.genderField = value;
            }
        }
        
        /// <remarks/>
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
        public string Surname {
            get {
                return this.surnameField;
            }
            set {
                this.surnameField = value;
            }
        }
    }
}
