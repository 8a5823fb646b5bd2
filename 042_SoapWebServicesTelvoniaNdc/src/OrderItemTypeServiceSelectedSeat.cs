namespace SoapWebServices.Telvonia.Ndc {
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
    public partial class OrderItemTypeServiceSelectedSeat : IOrderItemTypeOrderItemServiceSelectedSeat {
        
        private Seat831 seatField;
        
        private object serviceDefinitionRefField;

        /// <remarks/>
        public Seat831 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceDefinitionRef", IsNullable=true)]
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }

        IOrderItemTypeOrderItemServiceSelectedSeatSeat IOrderItemTypeOrderItemServiceSelectedSeat.Seat => Seat as IOrderItemTypeOrderItemServiceSelectedSeatSeat;

        string IOrderItemTypeOrderItemServiceSelectedSeat.SegmentRef => null;
    }
}
