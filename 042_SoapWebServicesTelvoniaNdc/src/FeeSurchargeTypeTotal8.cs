namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public class FeeSurchargeTypeTotal8 : CurrencyAmountOptType8 {
        
        private bool refundIndField;
        
        private bool refundIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundIndSpecified {
            get {
                return this.refundIndFieldSpecified;
            }
            set {
                this.refundIndFieldSpecified = value;
            }
        }
    }
}
