namespace SoapWebServices.Telvonia.Ndc {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class ServiceAssocType6 {

        private ServiceAssocTypePassenger6 passengerField;

        private ServiceAssocTypeFlight6 flightField;

        private ServiceAssocTypeOffer6 offerField;

        private ServiceOtherAssocTypeOtherAssociation6[] otherAssociationsField;

        private string seatReferenceField;

        public ServiceAssocTypePassenger6 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }

        public ServiceAssocTypeFlight6 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }

        public ServiceAssocTypeOffer6 Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable = false)]
        public ServiceOtherAssocTypeOtherAssociation6[] OtherAssociations {
            get {
                return this.otherAssociationsField;
            }
            set {
                this.otherAssociationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "IDREF")]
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
