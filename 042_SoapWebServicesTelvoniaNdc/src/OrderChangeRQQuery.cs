namespace SoapWebServices.Telvonia.Ndc {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQQuery {
        
        private OrderChangeRQQueryOrderID orderIDField;
        
        public OrderChangeRQQueryOrderID OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        private string actionContextField;
        
        public string ActionContext {
            get {
                return this.actionContextField;
            }
            set {
                this.actionContextField = value;
            }
        }
        
        private object[] itemsField;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderServicing", typeof(OrderChangeRQQueryOrderServicing))]
        [System.Xml.Serialization.XmlElementAttribute("PassengerServicing", typeof(OrderChangeRQQueryPassengerServicing))]
        [System.Xml.Serialization.XmlElementAttribute("AcceptRepricedOrder", typeof(OrderChangeRQQueryAcceptRepricedOrder))]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        private OrderChangeRQQueryPayment[] paymentsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Payment", IsNullable=false)]
        public OrderChangeRQQueryPayment[] Payments {
            get {
                return this.paymentsField;
            }
            set {
                this.paymentsField = value;
            }
        }
    }
}
