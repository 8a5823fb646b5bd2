namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    public class ServiceAssocType18 {
        public ServiceAssocTypePassenger18 Passenger
        {
            get
            {
                return this.passengerField;
            }
            set
            {
                this.passengerField = value;
            }
        }

        public ServiceAssocTypeFlight18 Flight
        {
            get
            {
                return this.flightField;
            }
            set
            {
                this.flightField = value;
            }
        }

        public ServiceAssocTypeOffer18 Offer
        {
            get
            {
                return this.offerField;
            }
            set
            {
                this.offerField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation18[] OtherAssociations
        {
            get
            {
                return this.otherAssociationsField;
            }
            set
            {
                this.otherAssociationsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string SeatReference
        {
            get
            {
                return this.seatReferenceField;
            }
            set
            {
                this.seatReferenceField = value;
            }
        }

        private ServiceAssocTypePassenger18 passengerField;

        private ServiceAssocTypeFlight18 flightField;

        private ServiceAssocTypeOffer18 offerField;

        private ServiceOtherAssocTypeOtherAssociation18[] otherAssociationsField;

        private string seatReferenceField;
    }
}
