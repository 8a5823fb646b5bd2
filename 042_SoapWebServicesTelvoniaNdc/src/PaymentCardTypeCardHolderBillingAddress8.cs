namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class PaymentCardTypeCardHolderBillingAddress8 {
        
        private string[] streetField;
        
        [System.Xml.Serialization.XmlElementAttribute("Street")]
        public string[] Street {
            get {
                return this.streetField;
            }
            set {
                this.streetField = value;
            }
        }
        
        private string postalCodeField;
        
        public string PostalCode {
            get {
                return this.postalCodeField;
            }
            set {
                this.postalCodeField = value;
            }
        }
        
        private string cityNameField;
        
        public string CityName {
            get {
                return this.cityNameField;
            }
            set {
                this.cityNameField = value;
            }
        }
        
        private string stateProvField;
        
        public string StateProv {
            get {
                return this.stateProvField;
            }
            set {
                this.stateProvField = value;
            }
        }
        
        private CountryCode8 countryCodeField;
        
        public CountryCode8 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
}
