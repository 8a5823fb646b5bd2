using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TotalFareTransactionType16 {
        
        private TotalFareTransactionTypeAmount16 amountField;
        
        private FareAmountType15 amountTypeField;
        
        private bool amountTypeFieldSpecified;
        
        private CouponPurposeListType15 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        private string reissueSeqNbrField;
        
        /// <remarks/>
        public TotalFareTransactionTypeAmount16 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public FareAmountType15 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CouponPurposeListType15 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EquivRateSpecified {
            get {
                return this.equivRateFieldSpecified;
            }
            set {
                this.equivRateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string ReissueSeqNbr {
            get {
                return this.reissueSeqNbrField;
            }
            set {
                this.reissueSeqNbrField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("ET_FareInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class ET_FareInfoType15 {
        
        private ET_FareInfoTypeWaiver15[] waiverField;
        
        private ET_FareInfoTypeRuleInd15[] ruleIndField;
        
        private ET_FareInfoTypeDetail15 detailField;
        
        private string refsField;
        
        /// <remarks/>
        [XmlElementAttribute("Waiver")]
        public ET_FareInfoTypeWaiver15[] Waiver {
            get {
                return this.waiverField;
            }
            set {
                this.waiverField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("RuleInd")]
        public ET_FareInfoTypeRuleInd15[] RuleInd {
            get {
                return this.ruleIndField;
            }
            set {
                this.ruleIndField = value;
            }
        }
        
        /// <remarks/>
        public ET_FareInfoTypeDetail15 Detail {
            get {
                return this.detailField;
            }
            set {
                this.detailField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class ET_FareInfoTypeWaiver15 {
        
        private string codeField;
        
        private string typeField;
        
        /// <remarks/>
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class ET_FareInfoTypeRuleInd15 {
        
        private string ruleCodeField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string RuleCode {
            get {
                return this.ruleCodeField;
            }
            set {
                this.ruleCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class ET_FareInfoTypeDetail15 {
        
        private string netReportingCodeField;
        
        private string statisticalCodeField;
        
        private string tourCodeField;
        
        private CountryCode15 countryCodeField;
        
        private string pricingSystemCodeField;
        
        /// <remarks/>
        public string NetReportingCode {
            get {
                return this.netReportingCodeField;
            }
            set {
                this.netReportingCodeField = value;
            }
        }
        
        /// <remarks/>
        public string StatisticalCode {
            get {
                return this.statisticalCodeField;
            }
            set {
                this.statisticalCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TourCode {
            get {
                return this.tourCodeField;
            }
            set {
                this.tourCodeField = value;
            }
        }
        
        /// <remarks/>
        public CountryCode15 CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
        
        /// <remarks/>
        public string PricingSystemCode {
            get {
                return this.pricingSystemCodeField;
            }
            set {
                this.pricingSystemCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="EquivFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("EquivFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class EquivFareTransactionType15 {
        
        private EquivFareTransactionTypeAmount15 amountField;
        
        private CouponPurposeListType15 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        /// <remarks/>
        public EquivFareTransactionTypeAmount15 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public CouponPurposeListType15 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool EquivRateSpecified {
            get {
                return this.equivRateFieldSpecified;
            }
            set {
                this.equivRateFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="BaseFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("BaseFareTransactionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class BaseFareTransactionType15 {
        
        private BaseFareTransactionTypeAmount15 amountField;
        
        private FareAmountType15 amountTypeField;
        
        private bool amountTypeFieldSpecified;
        
        private CouponPurposeListType15 purposeField;
        
        private bool purposeFieldSpecified;
        
        /// <remarks/>
        public BaseFareTransactionTypeAmount15 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public FareAmountType15 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public CouponPurposeListType15 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="TicketDocHistoryType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("TicketDocHistoryType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TicketDocHistoryType15 {
        
        private string ticketDocNbrField;
        
        private string typeField;
        
        private HistoryCouponInfoType15[] couponInfoField;
        
        /// <remarks/>
        public string TicketDocNbr {
            get {
                return this.ticketDocNbrField;
            }
            set {
                this.ticketDocNbrField = value;
            }
        }
        
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CouponInfo")]
        public HistoryCouponInfoType15[] CouponInfo {
            get {
                return this.couponInfoField;
            }
            set {
                this.couponInfoField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("HistoryCouponInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class HistoryCouponInfoType15 {
        
        private string couponNumberField;
        
        private string statusField;
        
        private string prevStatusField;
        
        private string settlementAuthCodeField;
        
        private System.DateTime transactionTimeStampField;
        
        private bool transactionTimeStampFieldSpecified;
        
        private HistoryCouponInfoTypeSoldAirlineInfo15 soldAirlineInfoField;
        
        private CurrentAirlineInfo15 currentAirlineInfoField;
        
        private CheckedInAirlineInfo15 checkedInAirlineInfoField;
        
        private Party15 partyField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="integer")]
        public string CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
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
        public string PrevStatus {
            get {
                return this.prevStatusField;
            }
            set {
                this.prevStatusField = value;
            }
        }
        
        /// <remarks/>
        public string SettlementAuthCode {
            get {
                return this.settlementAuthCodeField;
            }
            set {
                this.settlementAuthCodeField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime TransactionTimeStamp {
            get {
                return this.transactionTimeStampField;
            }
            set {
                this.transactionTimeStampField = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool TransactionTimeStampSpecified {
            get {
                return this.transactionTimeStampFieldSpecified;
            }
            set {
                this.transactionTimeStampFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public HistoryCouponInfoTypeSoldAirlineInfo15 SoldAirlineInfo {
            get {
                return this.soldAirlineInfoField;
            }
            set {
                this.soldAirlineInfoField = value;
            }
        }
        
        /// <remarks/>
        public CurrentAirlineInfo15 CurrentAirlineInfo {
            get {
                return this.currentAirlineInfoField;
            }
            set {
                this.currentAirlineInfoField = value;
            }
        }
        
        /// <remarks/>
        public CheckedInAirlineInfo15 CheckedInAirlineInfo {
            get {
                return this.checkedInAirlineInfoField;
            }
            set {
                this.checkedInAirlineInfoField = value;
            }
        }
        
        /// <remarks/>
        public Party15 Party {
            get {
                return this.partyField;
            }
            set {
                this.partyField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("CouponSoldAirlineType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class CouponSoldAirlineType15 {
        
        private CouponSoldAirlineTypeDepartureDateTime15 departureDateTimeField;
        
        private CouponSoldAirlineTypeArrivalDateTime15 arrivalDateTimeField;
        
        private CouponSoldAirlineTypeStops15 stopsField;
        
        private string infoSourceField;
        
        private string tourOperatorFlightIDField;
        
        private Departure16 departureField;
        
        private Arrival16 arrivalField;
        
        private CouponSoldAirlineTypeOperatingCarrier15 operatingCarrierField;
        
        private MarketingCarrierFlightType15 marketingCarrierField;
        
        private Equipment16[] equipmentField;
        
        private string statusField;
        
        private string seatNumberField;
        
        private AddlBaggageInfoType15 ticketedBaggageAllowanceField;
        
        private string refsField;
        
        private string objectKeyField;
        
        private string metadataTokenField;
        
        /// <remarks/>
        public CouponSoldAirlineTypeDepartureDateTime15 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeArrivalDateTime15 ArrivalDateTime {
            get {
                return this.arrivalDateTimeField;
            }
            set {
                this.arrivalDateTimeField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeStops15 Stops {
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
        public Departure16 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        /// <remarks/>
        public Arrival16 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        /// <remarks/>
        public CouponSoldAirlineTypeOperatingCarrier15 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        /// <remarks/>
        public MarketingCarrierFlightType15 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("Equipment")]
        public Equipment16[] Equipment {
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
        public AddlBaggageInfoType15 TicketedBaggageAllowance {
            get {
                return this.ticketedBaggageAllowanceField;
            }
            set {
                this.ticketedBaggageAllowanceField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="ID")]
        public string ObjectKey {
            get {
                return this.objectKeyField;
            }
            set {
                this.objectKeyField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MetadataToken {
            get {
                return this.metadataTokenField;
            }
            set {
                this.metadataTokenField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class CouponSoldAirlineTypeStops15 {
        
        private string stopQuantityField;
        
        private StopLocations15 stopLocationsField;
        
        /// <remarks/>
        [XmlElementAttribute(DataType="positiveInteger")]
        public string StopQuantity {
            get {
                return this.stopQuantityField;
            }
            set {
                this.stopQuantityField = value;
            }
        }
        
        /// <remarks/>
        public StopLocations15 StopLocations {
            get {
                return this.stopLocationsField;
            }
            set {
                this.stopLocationsField = value;
            }
        }
    }
    
    /// <remarks/>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName="AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("AddlBaggageInfoType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class AddlBaggageInfoType15 {
        
        private AddlBaggageInfoTypeAllowableBag15[] allowableBagField;
        
        private AddlBaggageInfoTypeBagCharge15[] bagChargeField;
        
        private AddlBaggageInfoTypeCarryOnAllowableBag15[] carryOnAllowableBagField;
        
        private AddlBaggageInfoTypeCarryOnChargeableBag15[] carryOnChargeableBagField;
        
        private AddlBaggageInfoTypeCarryOnFree15 carryOnFreeField;
        
        private AddlBaggageInfoTypeCheckedFree15 checkedFreeField;
        
        private AddlBaggageInfoTypeCheckedChargeableBag15[] checkedChargeableBagField;
        
        private string maxFreeBagDimField;
        
        /// <remarks/>
        [XmlElementAttribute("AllowableBag")]
        public AddlBaggageInfoTypeAllowableBag15[] AllowableBag {
            get {
                return this.allowableBagField;
            }
            set {
                this.allowableBagField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("BagCharge")]
        public AddlBaggageInfoTypeBagCharge15[] BagCharge {
            get {
                return this.bagChargeField;
            }
            set {
                this.bagChargeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CarryOnAllowableBag")]
        public AddlBaggageInfoTypeCarryOnAllowableBag15[] CarryOnAllowableBag {
            get {
                return this.carryOnAllowableBagField;
            }
            set {
                this.carryOnAllowableBagField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CarryOnChargeableBag")]
        public AddlBaggageInfoTypeCarryOnChargeableBag15[] CarryOnChargeableBag {
            get {
                return this.carryOnChargeableBagField;
            }
            set {
                this.carryOnChargeableBagField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoTypeCarryOnFree15 CarryOnFree {
            get {
                return this.carryOnFreeField;
            }
            set {
                this.carryOnFreeField = value;
            }
        }
        
        /// <remarks/>
        public AddlBaggageInfoTypeCheckedFree15 CheckedFree {
            get {
                return this.checkedFreeField;
            }
            set {
                this.checkedFreeField = value;
            }
        }
        
        /// <remarks/>
        [XmlElementAttribute("CheckedChargeableBag")]
        public AddlBaggageInfoTypeCheckedChargeableBag15[] CheckedChargeableBag {
            get {
                return this.checkedChargeableBagField;
            }
            set {
                this.checkedChargeableBagField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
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
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class AddlBaggageInfoTypeAllowableBag15 {
        
        private string typeField;
        
        private string numberField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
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
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class AddlBaggageInfoTypeBagCharge15 {
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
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
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class AddlBaggageInfoTypeCarryOnAllowableBag15 {
        
        private string determiningCarrierCodeField;
        
        private string typeField;
        
        private string numberField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string DeterminingCarrierCode {
            get {
                return this.determiningCarrierCodeField;
            }
            set {
                this.determiningCarrierCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute(DataType="integer")]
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
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBag15 {
        
        private AddlBaggageInfoTypeCarryOnChargeableBagEmbargo15[] embargoField;
        
        private string typeField;
        
        private string amountField;
        
        private string currencyCodeField;
        
        private string maxBagDimField;
        
        private string maxBagWghtField;
        
        /// <remarks/>
        [XmlElementAttribute("Embargo")]
        public AddlBaggageInfoTypeCarryOnChargeableBagEmbargo15[] Embargo {
            get {
                return this.embargoField;
            }
            set {
                this.embargoField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string CurrencyCode {
            get {
                return this.currencyCodeField;
            }
            set {
                this.currencyCodeField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string MaxBagDim {
            get {
                return this.maxBagDimField;
            }
            set {
                this.maxBagDimField = value;
            }
        }
        
        /// <remarks/>
        [XmlAttributeAttribute()]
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
    [SerializableAttribute()]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class AddlBaggageInfoTypeCarryOnChargeableBagEmbargo15 {
        
        private string infoField;
        
        /// <remarks/>
        [XmlAttributeAttribute()]
        public string Info {
            get {
                return this.infoField;
            }
            set {
                this.infoField = value;
            }
        }
    }
}
