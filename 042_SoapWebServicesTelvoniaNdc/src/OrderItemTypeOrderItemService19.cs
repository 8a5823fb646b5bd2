using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItemService19 {
        
        private string passengerRefField;
        
        private string serviceRefField;
        
        private object itemField;
        
        private string serviceIDField;
        
        private string serviceStatusField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PassengerRef {
            get {
                return this.passengerRefField;
            }
            set {
                this.passengerRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("SegmentRef", typeof(string), DataType="IDREF")]
        [System.Xml.Serialization.XmlElementAttribute("SelectedSeat", typeof(OrderItemTypeOrderItemServiceSelectedSeat19))]
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", typeof(OrderItemTypeOrderItemServiceServiceDefinitionRef19))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ServiceStatus {
            get {
                return this.serviceStatusField;
            }
            set {
                this.serviceStatusField = value;
            }
        }
    }
}
