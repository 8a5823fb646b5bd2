#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class SecurePaymentAlertTypeDetailsCustomerDevice10 : DeviceType10 {
        private string bowserAcceptHeaderField;
        
        private string browserUserAgentHeaderField;
        
        private string deviceCategoryCodeField;
        
        public string BowserAcceptHeader {
            get {
                return this.bowserAcceptHeaderField;
            }
            set {
                this.bowserAcceptHeaderField = value;
            }
        }
        
        public string BrowserUserAgentHeader {
            get {
                return this.browserUserAgentHeaderField;
            }
            set {
                this.browserUserAgentHeaderField = value;
            }
        }
        
        public string DeviceCategoryCode {
            get {
                return this.deviceCategoryCodeField;
            }
            set {
                this.deviceCategoryCodeField = value;
            }
        }
    }
}

#pragma warning restore 1591
