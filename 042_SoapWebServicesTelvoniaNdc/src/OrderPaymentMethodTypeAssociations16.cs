namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class OrderPaymentMethodTypeAssociations16 {
        
        private OrderID16 orderIDField;
        
        private OrderItemID16[] orderItemIDField;
        
        private OrderPaymentMethodTypeAssociationsPassengers16 passengersField;
        
        private OrderPaymentMethodTypeAssociationsOtherAssociation16[] otherAssociationField;
        
        /// <remarks/>
        public OrderID16 OrderID {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID16[] OrderItemID {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        /// <remarks/>
        public OrderPaymentMethodTypeAssociationsPassengers16 Passengers {
            get {
                return this.passengersField;
            }
            set {
                this.passengersField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderPaymentMethodTypeAssociationsOtherAssociation16[] OtherAssociation {
            get {
                return this.otherAssociationField;
            }
            set {
                this.otherAssociationField = value;
            }
        }
    }
}
