namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class PaymentCardMetadataTypeSurcharge12 {
    
        private object itemField;
    
        [System.Xml.Serialization.XmlElementAttribute("Amount", typeof(CurrencyAmountOptType12))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }
}
