#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class SecurePaymentAlertTypeAirline10 {
        private SecurePaymentAlertTypeAirlineID10 idField;
        
        private SecurePaymentAlertTypeAirlineName10 nameField;
        
        private SecurePaymentAlertTypeAirlineCountryCode10 countryCodeField;
        
        public SecurePaymentAlertTypeAirlineID10 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirlineName10 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirlineCountryCode10 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
