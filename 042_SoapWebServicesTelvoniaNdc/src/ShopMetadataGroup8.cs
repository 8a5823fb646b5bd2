using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ShopMetadataGroup", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class ShopMetadataGroup8 {

        private object[] baggageField;

        private Fare8 fareField;

        private object[] flightField;

        private DirectionMetadatas8[] locationField;

        private object[] offerField;

        private DiscountMetadatas8[] pricingField;

        private Qualifier8 qualifierField;

        private object[] seatField;

        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDetailMetadata", typeof(BaggageDetailMetadata8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageDisclosureMetadatas", typeof(BaggageDisclosureMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("BaggageQueryMetadata", typeof(BaggageQueryMetadata8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CarryOnBagMetadatas", typeof(CarryOnBagMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("CheckedBagMetadatas", typeof(CheckedBagMetadatas8), IsNullable=false)]
        public object[] Baggage {
            get {
                return this.baggageField;
            }
            set {
                this.baggageField = value;
            }
        }

        public Fare8 Fare {
            get {
                return this.fareField;
            }
            set {
                this.fareField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("FlightMetadatas", typeof(FlightMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("ItineraryMetadata", typeof(ItineraryMetadata8), IsNullable=false)]
        public object[] Flight {
            get {
                return this.flightField;
            }
            set {
                this.flightField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DirectionMetadatas", IsNullable=false)]
        public DirectionMetadatas8[] Location {
            get {
                return this.locationField;
            }
            set {
                this.locationField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DisclosureMetadatas", typeof(DisclosureMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferInstructionMetadatas", typeof(OfferInstructionMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferMetadatas", typeof(OfferMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferPenaltyMetadatas", typeof(OfferPenaltyMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("OfferTermsMetadatas", typeof(OfferTermsMetadatas8), IsNullable=false)]
        public object[] Offer {
            get {
                return this.offerField;
            }
            set {
                this.offerField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("DiscountMetadatas", IsNullable=false)]
        public DiscountMetadatas8[] Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
            }
        }

        public Qualifier8 Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMapMetadatas", typeof(SeatMapMetadatas8), IsNullable=false)]
        [System.Xml.Serialization.XmlArrayItemAttribute("SeatMetadatas", typeof(SeatMetadatas8), IsNullable=false)]
        public object[] Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaggageDetailMetadata", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    public partial class BaggageDetailMetadata8 : BaggageDetailMetadataType18 {
    }
}
