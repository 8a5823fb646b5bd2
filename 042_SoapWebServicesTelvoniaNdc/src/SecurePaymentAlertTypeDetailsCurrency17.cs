namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class SecurePaymentAlertTypeDetailsCurrency17 {
        
        private string inputCurrCodeField;
        
        private string settlementCurrCodeField;
        
        public string InputCurrCode {
            get {
                return this.inputCurrCodeField;
            }
            set {
                this.inputCurrCodeField = value;
            }
        }
        
        public string SettlementCurrCode {
            get {
                return this.settlementCurrCodeField;
            }
            set {
                this.settlementCurrCodeField = value;
            }
        }
    }
}
