namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    public class FlightOnlyType12 {
        
        private string segmentKeyField;
        
        private Departure13 departureField;
        
        private Arrival13 arrivalField;
        
        private MarketingCarrierFlightType12 marketingCarrierField;
        
        private Equipment13[] equipmentField;
        
        private FlightOnlyTypeOperatingCarrier12 operatingCarrierField;
        
        private CabinType12 cabinTypeField;
        
        private ClassOfService13 classOfServiceField;
        
        private FlightDetailType12 detailsField;
        
        private string refsField;
    
        [System.Xml.Serialization.XmlElementAttribute(DataType="ID")]
        public string SegmentKey {
            get {
                return this.segmentKeyField;
            }
            set {
                this.segmentKeyField = value;
            }
        }
        
        public Departure13 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival13 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public MarketingCarrierFlightType12 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment13[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public FlightOnlyTypeOperatingCarrier12 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public CabinType12 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
        public ClassOfService13 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        public FlightDetailType12 Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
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
