namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class OrderPaymentFormTypePayer16 {
        
        private string contactInfoRefsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
        public string ContactInfoRefs {
            get {
                return this.contactInfoRefsField;
            }
            set {
                this.contactInfoRefsField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("UnstructuredFareCalcType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class UnstructuredFareCalcType16 {
        
        private CouponPurposeListType16 purposeField;
        
        private bool purposeFieldSpecified;
        
        private string pricingCodeField;
        
        private string reportingCodeField;
        
        private string infoField;
        
        public CouponPurposeListType16 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        public string PricingCode {
            get {
                return this.pricingCodeField;
            }
            set {
                this.pricingCodeField = value;
            }
        }
        
        public string ReportingCode {
            get {
                return this.reportingCodeField;
            }
            set {
                this.reportingCodeField = value;
            }
        }
        
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class TotalFareTransactionType17 {
        
        private TotalFareTransactionTypeAmount17 amountField;
        
        private FareAmountType16 amountTypeField;
        
        private bool amountTypeFieldSpecified;
        
        private CouponPurposeListType16 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        private string reissueSeqNbrField;
        
        public TotalFareTransactionTypeAmount17 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public FareAmountType16 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
            }
        }
        
        public CouponPurposeListType16 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified {
            get {
                return this.equivRateFieldSpecified;
            }
            set {
                this.equivRateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueSeqNbr {
            get {
                return this.reissueSeqNbrField;
            }
            set {
                this.reissueSeqNbrField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ET_FareInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ET_FareInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class ET_FareInfoType16 {
        
        private ET_FareInfoTypeWaiver16[] waiverField;
        
        private ET_FareInfoTypeRuleInd16[] ruleIndField;
        
        private ET_FareInfoTypeDetail16 detailField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver16[] Waiver {
            get {
                return this.waiverField;
            }
            set {
                this.waiverField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd16[] RuleInd {
            get {
                return this.ruleIndField;
            }
            set {
                this.ruleIndField = value;
            }
        }
        
        public ET_FareInfoTypeDetail16 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class ET_FareInfoTypeWaiver16 {
        
        private string codeField;
        
        private string typeField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class ET_FareInfoTypeRuleInd16 {
        
        private string ruleCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string RuleCode {
            get {
                return this.ruleCodeField;
            }
            set {
                this.ruleCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class ET_FareInfoTypeDetail16 {
        
        private string netReportingCodeField;
        
        private string statisticalCodeField;
        
        private string tourCodeField;
        
        private CountryCode16 countryCodeField;
        
        private string pricingSystemCodeField;
        
        public string NetReportingCode {
            get {
                return this.netReportingCodeField;
            }
            set {
                this.netReportingCodeField = value;
            }
        }
        
        public string StatisticalCode {
            get {
                return this.statisticalCodeField;
            }
            set {
                this.statisticalCodeField = value;
            }
        }
        
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
        
        public CountryCode16 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        public string PricingSystemCode {
            get {
                return this.pricingSystemCodeField;
            }
            set {
                this.pricingSystemCodeField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquivFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class EquivFareTransactionType16 {
        
        private EquivFareTransactionTypeAmount16 amountField;
        
        private CouponPurposeListType16 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        public EquivFareTransactionTypeAmount16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public CouponPurposeListType16 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified {
            get {
                return this.equivRateFieldSpecified;
            }
            set {
                this.equivRateFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="BaseFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("BaseFareTransactionType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class BaseFareTransactionType16 {
        
        private BaseFareTransactionTypeAmount16 amountField;
        
        private FareAmountType16 amountTypeField;
        
        private bool amountTypeFieldSpecified;
        
        private CouponPurposeListType16 purposeField;
        
        private bool purposeFieldSpecified;
        
        public BaseFareTransactionTypeAmount16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public FareAmountType16 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
            }
        }
        
        public CouponPurposeListType16 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDocHistoryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDocHistoryType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class TicketDocHistoryType16 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private HistoryCouponInfoType16[] couponInfoField;
        
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType16[] CouponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("HistoryCouponInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class HistoryCouponInfoType16 {
        
        private string couponNumberField;
        
        private string statusField;
        
        private string prevStatusField;
        
        private string settlementAuthCodeField;
        
        private System.DateTime transactionTimeStampField;
        
        private bool transactionTimeStampFieldSpecified;
        
        private HistoryCouponInfoTypeSoldAirlineInfo16 soldAirlineInfoField;
        
        private CurrentAirlineInfo16 currentAirlineInfoField;
        
        private CheckedInAirlineInfo16 checkedInAirlineInfoField;
        
        private Party16 partyField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
        public string CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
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
        
        public string PrevStatus {
            get {
                return this.prevStatusField;
            }
            set {
                this.prevStatusField = value;
            }
        }
        
        public string SettlementAuthCode {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }
        
        public System.DateTime TransactionTimeStamp {
            get {
                return this.transactionTimeStampField;
            }
            set {
                this.transactionTimeStampField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified {
            get {
                return this.transactionTimeStampFieldSpecified;
            }
            set {
                this.transactionTimeStampFieldSpecified = value;
            }
        }
        
        public HistoryCouponInfoTypeSoldAirlineInfo16 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        public CurrentAirlineInfo16 CurrentAirlineInfo {
            get {
                return this.currentAirlineInfoField;
            }
            set {
                this.currentAirlineInfoField = value;
            }
        }
        
        public CheckedInAirlineInfo16 CheckedInAirlineInfo {
            get {
                return this.checkedInAirlineInfoField;
            }
            set {
                this.checkedInAirlineInfoField = value;
            }
        }
        
        public Party16 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class CouponSoldAirlineType16 {
        
        private CouponSoldAirlineTypeDepartureDateTime16 departureDateTimeField;
        
        private CouponSoldAirlineTypeArrivalDateTime16 arrivalDateTimeField;
        
        private CouponSoldAirlineTypeStops16 stopsField;
        
        private string infoSourceField;
        
        private string tourOperatorFlightIDField;
        
        private Departure17 departureField;
        
        private Arrival17 arrivalField;
        
        private CouponSoldAirlineTypeOperatingCarrier16 operatingCarrierField;
        
        private MarketingCarrierFlightType16 marketingCarrierField;
        
        private Equipment17[] equipmentField;
        
        private string statusField;
        
        private string seatNumberField;
        
        private AddlBaggageInfoType16 ticketedBaggageAllowanceField;
        
        private string refsField;
        
        private string objectKeyField;
        
        private string metadataTokenField;
        
        public CouponSoldAirlineTypeDepartureDateTime16 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeArrivalDateTime16 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        public CouponSoldAirlineTypeStops16 Stops {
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
        
        public Departure17 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival17 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public CouponSoldAirlineTypeOperatingCarrier16 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public MarketingCarrierFlightType16 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment17[] Equipment {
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
        
        public AddlBaggageInfoType16 TicketedBaggageAllowance {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class CouponSoldAirlineTypeStops16 {
        
        private string stopQuantityField;
        
        private StopLocations16 stopLocationsField;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        public StopLocations16 StopLocations {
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
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class AddlBaggageInfoType16 {
        
        private AddlBaggageInfoTypeAllowableBag16[] allowableBagField;
        
        private AddlBaggageInfoTypeBagCharge16[] bagChargeField;
        
        private AddlBaggageInfoTypeCarryOnAllowableBag16[] carryOnAllowableBagField;
        
        private AddlBaggageInfoTypeCarryOnChargeableBag16[] carryOnChargeableBagField;
        
        private AddlBaggageInfoTypeCarryOnFree16 carryOnFreeField;
        
        private AddlBaggageInfoTypeCheckedFree16 checkedFreeField;
        
        private AddlBaggageInfoTypeCheckedChargeableBag16[] checkedChargeableBagField;
        
        private string maxFreeBagDimField;
        
        [System.Xml.Serialization.XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag16[] AllowableBag {
            get {
                return this.allowableBagField;
            }
            set {
                this.allowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge16[] BagCharge {
            get {
                return this.bagChargeField;
            }
            set {
                this.bagChargeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag16[] CarryOnAllowableBag {
            get {
                return this.carryOnAllowableBagField;
            }
            set {
                this.carryOnAllowableBagField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag16[] CarryOnChargeableBag {
            get {
                return this.carryOnChargeableBagField;
            }
            set {
                this.carryOnChargeableBagField = value;
            }
        }
        
        public AddlBaggageInfoTypeCarryOnFree16 CarryOnFree {
            get {
                return this.carryOnFreeField;
            }
            set {
                this.carryOnFreeField = value;
            }
        }
        
        public AddlBaggageInfoTypeCheckedFree16 CheckedFree {
            get {
                return this.checkedFreeField;
            }
            set {
                this.checkedFreeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag16[] CheckedChargeableBag {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class AddlBaggageInfoTypeAllowableBag16 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class AddlBaggageInfoTypeBagCharge16 {
        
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
}
