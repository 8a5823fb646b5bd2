namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderCancelRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderCancelRS", IsNullable=true)]
    public class CouponSoldAirlineType7 {
        
        private CouponSoldAirlineTypeDepartureDateTime7 departureDateTimeField;
        
        private CouponSoldAirlineTypeArrivalDateTime7 arrivalDateTimeField;
        
        private CouponSoldAirlineTypeStops7 stopsField;
        
        private string infoSourceField;
        
        private string tourOperatorFlightIDField;
        
        private Departure8 departureField;
        
        private Arrival8 arrivalField;
        
        private CouponSoldAirlineTypeOperatingCarrier7 operatingCarrierField;
        
        private MarketingCarrierFlightType7 marketingCarrierField;
        
        private Equipment8[] equipmentField;
        
        private string statusField;
        
        private string seatNumberField;
        
        private AddlBaggageInfoType7 ticketedBaggageAllowanceField;
        
        private string refsField;
        
        private string objectKeyField;
        
        private string metadataTokenField;
        
        public CouponSoldAirlineTypeDepartureDateTime7 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeArrivalDateTime7 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeStops7 Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        public string InfoSource {
            get {
                return this.infoSourceField;
            }
            set {
                this.infoSourceField = value;
            }
        }
        
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        public Departure8 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival8 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public CouponSoldAirlineTypeOperatingCarrier7 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public MarketingCarrierFlightType7 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment8[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string SeatNumber {
            get {
                return this.seatNumberField;
            }
            set {
                this.seatNumberField = value;
            }
        }
        
        public AddlBaggageInfoType7 TicketedBaggageAllowance {
            get {
                return this.ticketedBaggageAllowanceField;
            }
            set {
                this.ticketedBaggageAllowanceField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MetadataToken {
            get {
                return this.metadataTokenField;
            }
            set {
                this.metadataTokenField = value;
            }
        }
    }
}
