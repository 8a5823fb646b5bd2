namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class CouponSoldAirlineType11 {
        
        private CouponSoldAirlineTypeDepartureDateTime11 departureDateTimeField;
        
        private CouponSoldAirlineTypeArrivalDateTime11 arrivalDateTimeField;
        
        private CouponSoldAirlineTypeStops11 stopsField;
        
        private string infoSourceField;
        
        private string tourOperatorFlightIDField;
        
        private Departure12 departureField;
        
        private Arrival12 arrivalField;
        
        private CouponSoldAirlineTypeOperatingCarrier11 operatingCarrierField;
        
        private MarketingCarrierFlightType11 marketingCarrierField;
        
        private Equipment12[] equipmentField;
        
        private string statusField;
        
        private string seatNumberField;
        
        private AddlBaggageInfoType11 ticketedBaggageAllowanceField;
        
        private string refsField;
        
        private string objectKeyField;
        
        private string metadataTokenField;
        
        public CouponSoldAirlineTypeDepartureDateTime11 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeArrivalDateTime11 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeStops11 Stops {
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
        
        public Departure12 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival12 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public CouponSoldAirlineTypeOperatingCarrier11 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public MarketingCarrierFlightType11 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment12[] Equipment {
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
        
        public AddlBaggageInfoType11 TicketedBaggageAllowance {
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class CouponSoldAirlineTypeStops11 {
        
        private string stopQuantityField;
        
        private StopLocations11 stopLocationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        public StopLocations11 StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderListRQ", IsNullable=true)]
    public partial class AddlBaggageInfoType11 {
        
        private AddlBaggageInfoTypeAllowableBag11[] allowableBagField;
        
        private AddlBaggageInfoTypeBagCharge11[] bagChargeField;
        
        private AddlBaggageInfoTypeCarryOnAllowableBag11[] carryOnAllowableBagField;
        
        private AddlBaggageInfoTypeCarryOnChargeableBag11[] carryOnChargeableBagField;
        
        private AddlBaggageInfoTypeCarryOnFree11 carryOnFreeField;
        
        private AddlBaggageInfoTypeCheckedFree11 checkedFreeField;
        
        private AddlBaggageInfoTypeCheckedChargeableBag11[] checkedChargeableBagField;
        
        private string maxFreeBagDimField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag11[] AllowableBag {
            get {
                return this.allowableBagField;
            }
            set {
                this.allowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge11[] BagCharge {
            get {
                return this.bagChargeField;
            }
            set {
                this.bagChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag11[] CarryOnAllowableBag {
            get {
                return this.carryOnAllowableBagField;
            }
            set {
                this.carryOnAllowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag11[] CarryOnChargeableBag {
            get {
                return this.carryOnChargeableBagField;
            }
            set {
                this.carryOnChargeableBagField = value;
            }
        }
        
        public AddlBaggageInfoTypeCarryOnFree11 CarryOnFree {
            get {
                return this.carryOnFreeField;
            }
            set {
                this.carryOnFreeField = value;
            }
        }
        
        public AddlBaggageInfoTypeCheckedFree11 CheckedFree {
            get {
                return this.checkedFreeField;
            }
            set {
                this.checkedFreeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag11[] CheckedChargeableBag {
            get {
                return this.checkedChargeableBagField;
            }
            set {
                this.checkedChargeableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxFreeBagDim {
            get {
                return this.maxFreeBagDimField;
            }
            set {
                this.maxFreeBagDimField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class AddlBaggageInfoTypeAllowableBag11 {
        
        private string typeField;
        
        private string numberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class AddlBaggageInfoTypeBagCharge11 {
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRQ")]
    public partial class AddlBaggageInfoTypeCarryOnAllowableBag11 {
        
        private string determiningCarrierCodeField;
        
        private string typeField;
        
        private string numberField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeterminingCarrierCode {
            get {
                return this.determiningCarrierCodeField;
            }
            set {
                this.determiningCarrierCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string Number {
            get {
                return this.numberField;
            }
            set {
                this.numberField = value;
            }
        }
    }
}
