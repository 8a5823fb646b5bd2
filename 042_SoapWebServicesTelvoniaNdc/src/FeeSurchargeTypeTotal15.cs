namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public class FeeSurchargeTypeTotal15 : CurrencyAmountOptType15 {
        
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
