namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ServiceAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("ServiceAssocType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class ServiceAssocType5 {
        
        private ServiceAssocTypePassenger5 passengerField;
        
        private ServiceAssocTypeFlight5 flightField;
        
        private ServiceAssocTypeOffer5 offerField;
        
        private ServiceOtherAssocTypeOtherAssociation5[] otherAssociationsField;
        
        private string seatReferenceField;
        
        /// <remarks/>
        public ServiceAssocTypePassenger5 Passenger {
            get {
                return this.passengerField;
            }
            set {
                this.passengerField = value;
            }
        }
        
        /// <remarks/>
        public ServiceAssocTypeFlight5 Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        /// <remarks/>
        public ServiceAssocTypeOffer5 Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherAssociation", IsNullable=false)]
        public ServiceOtherAssocTypeOtherAssociation5[] OtherAssociations {
            get {
                return this.otherAssociationsField;
            }
            set {
                this.otherAssociationsField = value;
            }
        }
        
        /// <remarks/>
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
