namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightOnlyType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FlightOnlyType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class FlightOnlyType13 {
        
        private string segmentKeyField;
        
        private Departure14 departureField;
        
        private Arrival14 arrivalField;
        
        private MarketingCarrierFlightType13 marketingCarrierField;
        
        private Equipment14[] equipmentField;
        
        private FlightOnlyTypeOperatingCarrier13 operatingCarrierField;
        
        private CabinType13 cabinTypeField;
        
        private ClassOfService14 classOfServiceField;
        
        private FlightDetailType13 detailsField;
        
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
        
        public Departure14 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival14 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public MarketingCarrierFlightType13 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment14[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public FlightOnlyTypeOperatingCarrier13 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public CabinType13 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
        
        public ClassOfService14 ClassOfService {
            get {
                return this.classOfServiceField;
            }
            set {
                this.classOfServiceField = value;
            }
        }
        
        public FlightDetailType13 Details {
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
