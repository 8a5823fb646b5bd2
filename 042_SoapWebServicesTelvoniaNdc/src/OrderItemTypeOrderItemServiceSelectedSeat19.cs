using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc { // original namespace http://eltatra.com/flx/ServiceListRS

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public class OrderItemTypeOrderItemServiceSelectedSeat19 {
        
        private OrderItemTypeOrderItemServiceSelectedSeatSeat19 seatField;
        
        private object segmentRefField;
        
        private object serviceDefinitionRefField;
        
        public OrderItemTypeOrderItemServiceSelectedSeatSeat19 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
    }
}
