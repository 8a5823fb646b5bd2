#pragma warning disable 1591

namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class AirlineOffersSnapshotType13 {
        
        private AirlineOffersSnapshotTypePassengerQuantity13 passengerQuantityField;
        
        private AssociatedPassenger13 associatedPassengerField;
        
        private AirlineOffersSnapshotTypeSubTotal13 subTotalField;
        
        private AirlineOffersSnapshotTypeHighest13 highestField;
        
        private AirlineOffersSnapshotTypeLowest13 lowestField;
        
        private string matchedOfferQuantityField;
        
        private string refsField;
        
        public AirlineOffersSnapshotTypePassengerQuantity13 PassengerQuantity {
            get {
                return this.passengerQuantityField;
            }
            set {
                this.passengerQuantityField = value;
            }
        }
        
        public AssociatedPassenger13 AssociatedPassenger {
            get {
                return this.associatedPassengerField;
            }
            set {
                this.associatedPassengerField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeSubTotal13 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeHighest13 Highest {
            get {
                return this.highestField;
            }
            set {
                this.highestField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeLowest13 Lowest {
            get {
                return this.lowestField;
            }
            set {
                this.lowestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity {
            get {
                return this.matchedOfferQuantityField;
            }
            set {
                this.matchedOfferQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
}
