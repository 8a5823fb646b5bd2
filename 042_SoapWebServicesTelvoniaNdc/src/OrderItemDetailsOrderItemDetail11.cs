namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class OrderItemDetailsOrderItemDetail11 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCommision", typeof(OrderCommision11))]
        [System.Xml.Serialization.XmlElementAttribute("OrderInstructions", typeof(OrderInstructions11))]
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
