#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurePaymentUrlType", Namespace="http://eltatra.com/flx/OrderCreateRQ", IsNullable=true)]
    public class SecurePaymentUrlType10 {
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

#pragma warning restore 1591
