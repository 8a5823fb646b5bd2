namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class ServiceAssocType12 {
        
        private ServiceAssocTypePassenger12 passengerField;
        
        private ServiceAssocTypeFlight12 flightField;
        
        private ServiceAssocTypeOffer12 offerField;
        
        private ServiceOtherAssocTypeOtherAssociation12[] otherAssociationsField;
        
        private string seatReferenceField;
    
        public ServiceAssocTypePassenger12 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        public ServiceAssocTypeFlight12 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        public ServiceAssocTypeOffer12 Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation12[] OtherAssociations {
            get {
                return this.otherAssociationsField;
            }
            set {
                this.otherAssociationsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string SeatReference {
            get {
                return this.seatReferenceField;
            }
            set {
                this.seatReferenceField = value;
            }
        }
    }
}
