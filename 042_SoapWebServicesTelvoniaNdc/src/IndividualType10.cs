namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="IndividualType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("IndividualType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class IndividualType10 {
        
        private string[] givenNameField;
        
        private string surnameField;
        
        private System.DateTime birthdateField;
        
        private bool birthdateSpecifiedField;
        
        private GenderCodeType10 genderField;
        
        private bool genderSpecifiedField;
        
        private string nameTitleField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GivenName")]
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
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
        public GenderCodeType10 Gender {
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
        public string NameTitle {
            get {
                return this.nameTitleField;
            }
            set {
                this.nameTitleField = value;
            }
        }
    }
}
