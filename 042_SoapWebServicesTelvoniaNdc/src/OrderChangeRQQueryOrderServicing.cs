using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQQueryOrderServicing {
        
        private OrderChangeRQQueryOrderServicingAcceptOffer acceptOfferField;
        
        private string[] deleteField;
        
        public OrderChangeRQQueryOrderServicingAcceptOffer AcceptOffer {
            get {
                return this.acceptOfferField;
            }
            set {
                this.acceptOfferField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OrderItemID", IsNullable=false)]
        public string[] Delete {
            get {
                return this.deleteField;
            }
            set {
                this.deleteField = value;
            }
        }
    }
}
