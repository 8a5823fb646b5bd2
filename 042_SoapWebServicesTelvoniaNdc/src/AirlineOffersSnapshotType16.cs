using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineOffersSnapshotType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class AirlineOffersSnapshotType16 {
        
        private AirlineOffersSnapshotTypePassengerQuantity16 passengerQuantityField;
        
        private AssociatedPassenger16 associatedPassengerField;
        
        private AirlineOffersSnapshotTypeSubTotal16 subTotalField;
        
        private AirlineOffersSnapshotTypeHighest16 highestField;
        
        private AirlineOffersSnapshotTypeLowest16 lowestField;
        
        private string matchedOfferQuantityField;
        
        private string refsField;
        
        public AirlineOffersSnapshotTypePassengerQuantity16 PassengerQuantity
        {
            get
            {
                return this.passengerQuantityField;
            }
            set
            {
                this.passengerQuantityField = value;
            }
        }
        
        public AssociatedPassenger16 AssociatedPassenger
        {
            get
            {
                return this.associatedPassengerField;
            }
            set
            {
                this.associatedPassengerField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeSubTotal16 SubTotal
        {
            get
            {
                return this.subTotalField;
            }
            set
            {
                this.subTotalField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeHighest16 Highest
        {
            get
            {
                return this.highestField;
            }
            set
            {
                this.highestField = value;
            }
        }
        
        public AirlineOffersSnapshotTypeLowest16 Lowest
        {
            get
            {
                return this.lowestField;
            }
            set
            {
                this.lowestField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MatchedOfferQuantity
        {
            get
            {
                return this.matchedOfferQuantityField;
            }
            set
            {
                this.matchedOfferQuantityField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }
    }
}
