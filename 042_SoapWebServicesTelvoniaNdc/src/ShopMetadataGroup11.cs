namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("ShopMetadataGroup", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=false)]
    public partial class ShopMetadataGroup11 {
        
        private object[] baggageField;
        
        private Fare11 fareField;
        
        private object[] flightField;
        
        private DirectionMetadatas11[] locationField;
        
        private object[] offerField;
        
        private DiscountMetadatas11[] pricingField;
        
        private Qualifier11 qualifierField;
        
        private object[] seatField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas11), IsNullable=false)]
        public object[] Baggage {
            get {
                return this.baggageField;
            }
            set {
                this.baggageField = value;
            }
        }
        
        public Fare11 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata11), IsNullable=false)]
        public object[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DirectionMetadatas", IsNullable=false)]
        public DirectionMetadatas11[] Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas11), IsNullable=false)]
        public object[] Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountMetadatas", IsNullable=false)]
        public DiscountMetadatas11[] Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }
        
        public Qualifier11 Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas11), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas11), IsNullable=false)]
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
