namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeDetailsCustomerDevice17 : DeviceType17 {
        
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
