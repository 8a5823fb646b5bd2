namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public class ServiceFilterNoticeTypeResultsAppliedFilterAssociations13 {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(ServiceFilterNoticeTypeResultsAppliedFilterAssociationsOffer13))]
        [System.Xml.Serialization.XmlElementAttribute("Order", typeof(OrderItemAssociationType23))]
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
