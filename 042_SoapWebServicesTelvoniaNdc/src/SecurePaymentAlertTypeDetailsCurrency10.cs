#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCreateRQ")]
    public class SecurePaymentAlertTypeDetailsCurrency10 {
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

#pragma warning restore 1591
