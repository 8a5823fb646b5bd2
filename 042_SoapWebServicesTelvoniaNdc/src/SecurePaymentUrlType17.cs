namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentUrlType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace="http://eltatra.com/flx/SeatAvailabilityRS", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentUrlType17 {
        
        private string aCS_URLField;
        
        private string failURLField;
        
        private string merchantURLField;
        
        private string termURLField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string ACS_URL {
            get {
                return this.aCS_URLField;
            }
            set {
                this.aCS_URLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string FailURL {
            get {
                return this.failURLField;
            }
            set {
                this.failURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string MerchantURL {
            get {
                return this.merchantURLField;
            }
            set {
                this.merchantURLField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string TermURL {
            get {
                return this.termURLField;
            }
            set {
                this.termURLField = value;
            }
        }
    }
}
