using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderItemType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class OrderItemType3 {
        
        private OrderItemTypeOrderItem3[] orderItemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemTypeOrderItem3[] OrderItem {
            get {
                return this.orderItemField;
            }
            set {
                this.orderItemField = value;
            }
        }
    }
}
