using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class FlightOnlyType16 {
        
        private string segmentKeyField;
        
        private Departure17 departureField;
        
        private Arrival17 arrivalField;
        
        private MarketingCarrierFlightType16 marketingCarrierField;
        
        private Equipment17[] equipmentField;
        
        private FlightOnlyTypeOperatingCarrier16 operatingCarrierField;
        
        private CabinType16 cabinTypeField;
        
        private ClassOfService17 classOfServiceField;
        
        private FlightDetailType16 detailsField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string SegmentKey
        {
            get
            {
                return this.segmentKeyField;
            }
            set
            {
                this.segmentKeyField = value;
            }
        }
        
        public Departure17 Departure
        {
            get
            {
                return this.departureField;
            }
            set
            {
                this.departureField = value;
            }
        }
        
        public Arrival17 Arrival
        {
            get
            {
                return this.arrivalField;
            }
            set
            {
                this.arrivalField = value;
            }
        }
        
        public MarketingCarrierFlightType16 MarketingCarrier
        {
            get
            {
                return this.marketingCarrierField;
            }
            set
            {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment17[] Equipment
        {
            get
            {
                return this.equipmentField;
            }
            set
            {
                this.equipmentField = value;
            }
        }
        
        public FlightOnlyTypeOperatingCarrier16 OperatingCarrier
        {
            get
            {
                return this.operatingCarrierField;
            }
            set
            {
                this.operatingCarrierField = value;
            }
        }
        
        public CabinType16 CabinType
        {
            get
            {
                return this.cabinTypeField;
            }
            set
            {
                this.cabinTypeField = value;
            }
        }
        
        public ClassOfService17 ClassOfService
        {
            get
            {
                return this.classOfServiceField;
            }
            set
            {
                this.classOfServiceField = value;
            }
        }
        
        public FlightDetailType16 Details
        {
            get
            {
                return this.detailsField;
            }
            set
            {
                this.detailsField = value;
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
