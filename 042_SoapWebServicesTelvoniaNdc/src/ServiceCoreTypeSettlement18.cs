namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class ServiceCoreTypeSettlement18 {
        
        public string Method {
            get {
                return this.methodField;
            }
            set {
                this.methodField = value;
            }
        }
        
        public CurrencyAmountOptType18 InterlineSettlementValue {
            get {
                return this.interlineSettlementValueField;
            }
            set {
                this.interlineSettlementValueField = value;
            }
        }

        private string methodField;
        
        private CurrencyAmountOptType18 interlineSettlementValueField;
    }
}
