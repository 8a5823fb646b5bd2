namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OrderReshopRQQueryReshopOrderServicing {
        
        private OrderReshopRQQueryReshopOrderServicingOrderItem[] deleteField;
        
        private OrderReshopRQQueryReshopOrderServicingAdd addField;
        
        /// <remarks/>
        public OrderReshopRQQueryReshopOrderServicingOrderItem[] Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }
        
        /// <remarks/>
        public OrderReshopRQQueryReshopOrderServicingAdd Add {
            get {
                return this.addField;
            }
            set {
                this.addField = value;
            }
        }
    }
}
