namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeAirline17 {
        
        private SecurePaymentAlertTypeAirlineID17 idField;
        
        private SecurePaymentAlertTypeAirlineName17 nameField;
        
        private SecurePaymentAlertTypeAirlineCountryCode17 countryCodeField;
        
        public SecurePaymentAlertTypeAirlineID17 ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirlineName17 Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        public SecurePaymentAlertTypeAirlineCountryCode17 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
}
