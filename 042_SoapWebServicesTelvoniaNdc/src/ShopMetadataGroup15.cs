namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShopMetadataGroup", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=false)]
    public partial class ShopMetadataGroup15 {
        
        private object[] baggageField;
        
        private Fare15 fareField;
        
        private object[] flightField;
        
        private DirectionMetadatas15[] locationField;
        
        private object[] offerField;
        
        private DiscountMetadatas15[] pricingField;
        
        private Qualifier15 qualifierField;
        
        private object[] seatField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas15), IsNullable=false)]
        public object[] Baggage {
            get {
                return this.baggageField;
            }
            set {
                this.baggageField = value;
            }
        }
        
        public Fare15 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata15), IsNullable=false)]
        public object[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DirectionMetadatas", IsNullable=false)]
        public DirectionMetadatas15[] Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas15), IsNullable=false)]
        public object[] Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountMetadatas", IsNullable=false)]
        public DiscountMetadatas15[] Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        public Qualifier15 Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas15), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas15), IsNullable=false)]
        public object[] Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
    }
}
