namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public partial class TicketAutoExchangeTypePenalty18 {
        
        private object itemField;
        
        private CommissionType18 commissionField;
        
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType18))]
        [System.Xml.Serialization.XmlElementAttribute("percentage", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public CommissionType18 Commission {
            get {
                return this.commissionField;
            }
            set {
                this.commissionField = value;
            }
        }
    }
}
