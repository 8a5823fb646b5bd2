using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderChangeRQ")]
    public partial class OrderChangeRQQueryPassengerServicing {
        
        private OrderChangeRQQueryPassengerServicingNew newField;
        
        private OrderChangeRQQueryPassengerServicingPrevious previousField;
        
        public OrderChangeRQQueryPassengerServicingNew New {
            get {
                return this.newField;
            }
            set {
                this.newField = value;
            }
        }
        
        public OrderChangeRQQueryPassengerServicingPrevious Previous {
            get {
                return this.previousField;
            }
            set {
                this.previousField = value;
            }
        }
    }
}
