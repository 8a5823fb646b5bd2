namespace SoapWebServices.Telvonia.Ndc {
    /// A customized CurrentAirlineInfo  with status and validating carrier These are repeated in customized CurrentAirlineInfo  and CheckedInAirlineInfo
    ///
    ///A customized CurrentAirlineInfo  with status and validating carrier These are repeated in customized CurrentAirlineInfo  and CheckedInAirlineInfo
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class CouponSoldAirlineType12 {
        
        private CouponSoldAirlineTypeDepartureDateTime12 departureDateTimeField;
        
        private CouponSoldAirlineTypeArrivalDateTime12 arrivalDateTimeField;
        
        private CouponSoldAirlineTypeStops12 stopsField;
        
        private string infoSourceField;
        
        private string tourOperatorFlightIDField;
        
        private Departure13 departureField;
        
        private Arrival13 arrivalField;
        
        private CouponSoldAirlineTypeOperatingCarrier12 operatingCarrierField;
        
        private MarketingCarrierFlightType12 marketingCarrierField;
        
        private Equipment13[] equipmentField;
        
        private string statusField;
        
        private string seatNumberField;
        
        private AddlBaggageInfoType12 ticketedBaggageAllowanceField;
        
        private string refsField;
        
        private string objectKeyField;
        
        private string metadataTokenField;
        
        /// <remarks/>
        public CouponSoldAirlineTypeDepartureDateTime12 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeArrivalDateTime12 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeStops12 Stops {
            get {
                return this.stopsField;
            }
            set {
                this.stopsField = value;
            }
        }
        
        /// <remarks/>
        public string InfoSource {
            get {
                return this.infoSourceField;
            }
            set {
                this.infoSourceField = value;
            }
        }
        
        /// <remarks/>
        public string TourOperatorFlightID {
            get {
                return this.tourOperatorFlightIDField;
            }
            set {
                this.tourOperatorFlightIDField = value;
            }
        }
        
        /// <remarks/>
        public Departure13 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival13 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeOperatingCarrier12 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType12 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment13[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        /// <remarks/>
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string SeatNumber {
            get {
                return this.seatNumberField;
            }
            set {
                this.seatNumberField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoType12 TicketedBaggageAllowance {
            get {
                return this.ticketedBaggageAllowanceField;
            }
            set {
                this.ticketedBaggageAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        /// <remarks/>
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

    /// This type definition adds airline specific elements to the core date group in an airline response
    ///
    ///This type definition adds airline specific elements to the core date group in an airline response
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class CouponSoldAirlineTypeDepartureDateTime12 : CoreDateGrpType12 {
    }

    /// This type definition adds airline specific elements to the core date group in an airline response
    ///
    ///This type definition adds airline specific elements to the core date group in an airline response
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class CouponSoldAirlineTypeArrivalDateTime12 : CoreDateGrpType12 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class CouponSoldAirlineTypeStops12 {
        
        private string stopQuantityField;
        
        private StopLocations12 stopLocationsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        /// <remarks/>
        public StopLocations12 StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
    }

    /// This should be an extension of the core operating carrier
    ///
    ///This should be an extension of the core operating carrier
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class CouponSoldAirlineTypeOperatingCarrier12 : OperatingCarrierFlightType12 {
        
        private Disclosures12 disclosuresField;
        
        /// <remarks/>
        public Disclosures12 Disclosures {
            get {
                return this.disclosuresField;
            }
            set {
                this.disclosuresField = value;
            }
        }
    }

    /// AddlBaggageInfoType translates the FFX air fare rule info extensions AllowableBagInfoType BagChargeInfoType CarryOnAllowableBagInfoType CarryOnChargeableBagInfoType CheckedChargeableBagInfoType
    ///
    ///AddlBaggageInfoType translates the FFX air fare rule info extensions AllowableBagInfoType BagChargeInfoType CarryOnAllowableBagInfoType CarryOnChargeableBagInfoType CheckedChargeableBagInfoType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class AddlBaggageInfoType12 {
        
        private AddlBaggageInfoTypeAllowableBag12[] allowableBagField;
        
        private AddlBaggageInfoTypeBagCharge12[] bagChargeField;
        
        private AddlBaggageInfoTypeCarryOnAllowableBag12[] carryOnAllowableBagField;
        
        private AddlBaggageInfoTypeCarryOnChargeableBag12[] carryOnChargeableBagField;
        
        private AddlBaggageInfoTypeCarryOnFree12 carryOnFreeField;
        
        private AddlBaggageInfoTypeCheckedFree12 checkedFreeField;
        
        private AddlBaggageInfoTypeCheckedChargeableBag12[] checkedChargeableBagField;
        
        private string maxFreeBagDimField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag12[] AllowableBag {
            get {
                return this.allowableBagField;
            }
            set {
                this.allowableBagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge12[] BagCharge {
            get {
                return this.bagChargeField;
            }
            set {
                this.bagChargeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag12[] CarryOnAllowableBag {
            get {
                return this.carryOnAllowableBagField;
            }
            set {
                this.carryOnAllowableBagField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag12[] CarryOnChargeableBag {
            get {
                return this.carryOnChargeableBagField;
            }
            set {
                this.carryOnChargeableBagField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoTypeCarryOnFree12 CarryOnFree {
            get {
                return this.carryOnFreeField;
            }
            set {
                this.carryOnFreeField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoTypeCheckedFree12 CheckedFree {
            get {
                return this.checkedFreeField;
            }
            set {
                this.checkedFreeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag12[] CheckedChargeableBag {
            get {
                return this.checkedChargeableBagField;
            }
            set {
                this.checkedChargeableBagField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeAllowableBag12 {
        
        private string typeField;
        
        private string numberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeBagCharge12 {
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCarryOnAllowableBag12 {
        
        private string determiningCarrierCodeField;
        
        private string typeField;
        
        private string numberField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string DeterminingCarrierCode {
            get {
                return this.determiningCarrierCodeField;
            }
            set {
                this.determiningCarrierCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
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

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBag12 {
        
        private AddlBaggageInfoTypeCarryOnChargeableBagEmbargo12[] embargoField;
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        private string maxBagDimField;
        
        private string maxBagWghtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo12[] Embargo {
            get {
                return this.embargoField;
            }
            set {
                this.embargoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagDim {
            get {
                return this.maxBagDimField;
            }
            set {
                this.maxBagDimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagWght {
            get {
                return this.maxBagWghtField;
            }
            set {
                this.maxBagWghtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBagEmbargo12 {
        
        private string infoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCarryOnFree12 {
        
        private string maxBagDimField;
        
        private string maxBagWghtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagDim {
            get {
                return this.maxBagDimField;
            }
            set {
                this.maxBagDimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagWght {
            get {
                return this.maxBagWghtField;
            }
            set {
                this.maxBagWghtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCheckedFree12 {
        
        private string maxBagDimField;
        
        private string maxBagWghtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagDim {
            get {
                return this.maxBagDimField;
            }
            set {
                this.maxBagDimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagWght {
            get {
                return this.maxBagWghtField;
            }
            set {
                this.maxBagWghtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCheckedChargeableBag12 {
        
        private AddlBaggageInfoTypeCheckedChargeableBagEmbargo12[] embargoField;
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        private string maxBagDimField;
        
        private string maxBagWghtField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCheckedChargeableBagEmbargo12[] Embargo {
            get {
                return this.embargoField;
            }
            set {
                this.embargoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagDim {
            get {
                return this.maxBagDimField;
            }
            set {
                this.maxBagDimField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string MaxBagWght {
            get {
                return this.maxBagWghtField;
            }
            set {
                this.maxBagWghtField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class AddlBaggageInfoTypeCheckedChargeableBagEmbargo12 {
        
        private string infoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrentAirlineInfo", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class CurrentAirlineInfo12 : CouponSoldAirlineType12 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedInAirlineInfo", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class CheckedInAirlineInfo12 : CouponSoldAirlineType12 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("Party", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class Party12 : MsgPartiesType21 {
    }

    /// MsgPartiesType defines a common set of SenderParty and RecipientParty elements for any derived messages - at the message body level
    ///
    ///MsgPartiesType defines a common set of SenderParty and RecipientParty elements for any derived messages - at the message body level
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MsgPartiesType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MsgPartiesType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class MsgPartiesType21 {
        
        private MsgPartiesTypeSender12 senderField;
        
        private MsgPartiesTypeParticipant11[] participantsField;
        
        private MsgPartiesTypeRecipient11 recipientField;
        
        /// <remarks/>
        public MsgPartiesTypeSender12 Sender {
            get {
                return this.senderField;
            }
            set {
                this.senderField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(IsNullable=true)]
        [System.Xml.Serialization.XmlArrayItemAttribute("Participant", IsNullable=false)]
        public MsgPartiesTypeParticipant11[] Participants {
            get {
                return this.participantsField;
            }
            set {
                this.participantsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public MsgPartiesTypeRecipient11 Recipient {
            get {
                return this.recipientField;
            }
            set {
                this.recipientField = value;
            }
        }
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class MsgPartiesTypeSender12 {
        
        private object itemField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AgentUserSender", typeof(AgentUserSender11))]
        [System.Xml.Serialization.XmlElementAttribute("AggregatorSender", typeof(AggregatorSender11))]
        [System.Xml.Serialization.XmlElementAttribute("CorporateSender", typeof(CorporateSender11))]
        [System.Xml.Serialization.XmlElementAttribute("EnabledSystemSender", typeof(EnabledSystemSender11))]
        [System.Xml.Serialization.XmlElementAttribute("MarketingCarrierSender", typeof(MarketingCarrierSender11))]
        [System.Xml.Serialization.XmlElementAttribute("ORA_Sender", typeof(ORA_Sender11))]
        [System.Xml.Serialization.XmlElementAttribute("OperatingCarrierSender", typeof(OperatingCarrierSender11))]
        [System.Xml.Serialization.XmlElementAttribute("POA_Sender", typeof(POA_Sender11))]
        [System.Xml.Serialization.XmlElementAttribute("RetailPartnerSender", typeof(RetailPartnerSender11))]
        [System.Xml.Serialization.XmlElementAttribute("TravelAgencySender", typeof(TravelAgencySender11))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// Agent user sender copied from the core MsgPartiesType
    ///
    ///Agent user sender copied from the core MsgPartiesType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class AgentUserSender11 : AgentUserSenderType11 {
    }

    /// Aggregator sender copied by the core MsgPartiesType
    ///
    ///Aggregator sender copied by the core MsgPartiesType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AggregatorSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class AggregatorSender11 : AggregatorSenderType11 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CorporateSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class CorporateSender11 {
        
        private string nameField;
        
        private string idField;
        
        private string corporateCodeField;
        
        private string iATA_NumberField;
        
        /// <remarks/>
        public string Name {
            get {
                return this.nameField;
            }
            set {
                this.nameField = value;
            }
        }
        
        /// <remarks/>
        public string ID {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }
        
        /// <remarks/>
        public string CorporateCode {
            get {
                return this.corporateCodeField;
            }
            set {
                this.corporateCodeField = value;
            }
        }
        
        /// <remarks/>
        public string IATA_Number {
            get {
                return this.iATA_NumberField;
            }
            set {
                this.iATA_NumberField = value;
            }
        }
    }

    /// EnabledSystemSender copied from core MsgPartiesType
    ///
    ///EnabledSystemSender copied from core MsgPartiesType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("EnabledSystemSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class EnabledSystemSender11 : EnabledSysSenderType11 {
    }

    /// Marketing airline sender copied from the core MsgPartiesType
    ///
    ///Marketing airline sender copied from the core MsgPartiesType
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("MarketingCarrierSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class MarketingCarrierSender11 : MarketingCarrierSenderType11 {
    }

    /// ORA_Sender core type validation added to customized core
    ///
    ///ORA_Sender core type validation added to customized core
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ORA_Sender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class ORA_Sender11 : ORA_AirlineSenderType11 {
    }

    /// Operating carrier sender taken from the core
    ///
    ///Operating carrier sender taken from the core
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("OperatingCarrierSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class OperatingCarrierSender11 : OperatingCarrierSenderType11 {
    }

    /// POA_Sender core type validation added to customized core
    ///
    ///POA_Sender core type validation added to customized core
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("POA_Sender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class POA_Sender11 : POA_AirlineSenderType11 {
    }

    /// <remarks/>
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("RetailPartnerSender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class RetailPartnerSender11 : RetailSupplierSenderType11 {
    }

    /// Travel Agency sender taken from the core
    ///
    ///Travel Agency sender taken from the core
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencySender", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=false)]
    public partial class TravelAgencySender11 : TravelAgencySenderType11 {
    }
}
