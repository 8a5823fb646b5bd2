using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class OrderItemTypeOrderItemServiceSelectedSeat3 {
        
        private OrderItemTypeOrderItemServiceSelectedSeatSeat3 seatField;
        
        private object segmentRefField;
        
        private object serviceDefinitionRefField;
        
        /// <remarks/>
        public OrderItemTypeOrderItemServiceSelectedSeatSeat3 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }
        
        /// <remarks/>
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
