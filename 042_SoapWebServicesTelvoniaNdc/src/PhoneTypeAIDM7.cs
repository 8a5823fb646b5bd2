namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("PhoneTypeAIDM", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public partial class PhoneTypeAIDM7 {
        
        private string labelField;
        
        private decimal phoneNumberField;
        
        private bool phoneNumberSpecifiedField;
        
        private bool areaCodeSpecifiedField;
        
        /// <remarks/>
        public string Label {
            get {
                return this.labelField;
            }
            set {
                this.labelField = value;
            }
        }
        
        /// <remarks/>
        public decimal PhoneNumber {
            get {
                return this.phoneNumberField;
            }
            set {
                this.phoneNumberField = value;
            }
        }
        
        /// <remarks/>
        public bool PhoneNumberSpecified {
            get {
                return this.phoneNumberSpecifiedField;
            }
            set {
                this.phoneNumberSpecifiedField = value;
            }
        }
        
        private decimal areaCodeField;
        
        /// <remarks/>
        public decimal AreaCode {
            get {
                return this.areaCodeField;
            }
            set {
                this.areaCodeField = value;
            }
        }
        
        /// <remarks/>
        public bool AreaCodeSpecified {
            get {
                return this.areaCodeSpecifiedField;
            }
            set {
                this.areaCodeSpecifiedField = value;
            }
        }
    }
}
