namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemDetails", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class OrderItemDetails11 {
        
        private OrderItemDetailsOrderItemDetail11[] orderItemDetailField;
        
        private SettlementType21 orderItemSettlementField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail11[] OrderItemDetail {
            get {
                return this.orderItemDetailField;
            }
            set {
                this.orderItemDetailField = value;
            }
        }
        
        public SettlementType21 OrderItemSettlement {
            get {
                return this.orderItemSettlementField;
            }
            set {
                this.orderItemSettlementField = value;
            }
        }
    }
}
