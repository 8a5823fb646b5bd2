namespace SoapWebServices.Telvonia.Ndc {
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class CouponFlightSegmentType5 {
        
        private string infoSourceField;
        
        private CouponFlightSegmentTypeDepartureDateTime5 departureDateTimeField;
        
        private string tourOperatorFlightIDField;
        
        private Departure6 departureField;
        
        private Arrival6 arrivalField;
        
        private CouponFlightSegmentTypeOperatingCarrier5 operatingCarrierField;
        
        private MarketingCarrierFlightType5 marketingCarrierField;
        
        private Equipment6[] equipmentField;
        
        private string involuntaryIndicatorCodeField;
        
        private string refsField;
        
        public string InfoSource {
            get {
                return this.infoSourceField;
            }
            set {
                this.infoSourceField = value;
            }
        }
        
        public CouponFlightSegmentTypeDepartureDateTime5 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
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
        
        public Departure6 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }
        
        public Arrival6 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }
        
        public CouponFlightSegmentTypeOperatingCarrier5 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }
        
        public MarketingCarrierFlightType5 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment6[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        public string InvoluntaryIndicatorCode {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxCouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCouponInfoType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TaxCouponInfoType5 {
        
        private TaxCouponInfoTypeTicketDocument5[] ticketDocumentField;
        
        private System.DateTime birthDateField;
        
        private bool birthDateFieldSpecified;
        
        private string journeyTurnaroundCityCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("TicketDocument")]
        public TaxCouponInfoTypeTicketDocument5[] TicketDocument {
            get {
                return this.ticketDocumentField;
            }
            set {
                this.ticketDocumentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime BirthDate {
            get {
                return this.birthDateField;
            }
            set {
                this.birthDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool BirthDateSpecified {
            get {
                return this.birthDateFieldSpecified;
            }
            set {
                this.birthDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string JourneyTurnaroundCityCode {
            get {
                return this.journeyTurnaroundCityCodeField;
            }
            set {
                this.journeyTurnaroundCityCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TaxCouponInfoTypeTicketDocument5 {
        
        private TaxCouponInfoTypeTicketDocumentCouponNumber5[] couponNumberField;
        
        private string ticketDocumentNbrField;
        
        private System.DateTime dateOfIssueField;
        
        private bool dateOfIssueFieldSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("CouponNumber")]
        public TaxCouponInfoTypeTicketDocumentCouponNumber5[] CouponNumber {
            get {
                return this.couponNumberField;
            }
            set {
                this.couponNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumber5 {
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo5 taxCouponInfoField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberTax5[] taxField;
        
        private TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo5[] unticketedPointInfoField;
        
        private string numberField;
        
        public TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo5 TaxCouponInfo {
            get {
                return this.taxCouponInfoField;
            }
            set {
                this.taxCouponInfoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberTax5[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("UnticketedPointInfo")]
        public TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo5[] UnticketedPointInfo {
            get {
                return this.unticketedPointInfoField;
            }
            set {
                this.unticketedPointInfoField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTaxCouponInfo5 {
        
        private string cabinField;
        
        private string airEquipTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Cabin {
            get {
                return this.cabinField;
            }
            set {
                this.cabinField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType {
            get {
                return this.airEquipTypeField;
            }
            set {
                this.airEquipTypeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberTax5 : TaxDetailType6 {
        
        private string airportCodeField;
        
        private decimal applicableAmountField;
        
        private bool applicableAmountFieldSpecified;
        
        private string currencyTypeField;
        
        private decimal reportedAmountField;
        
        private bool reportedAmountFieldSpecified;
        
        private string segmentOriginAirportCodeField;
        
        private string segmentDestAirportCodeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ApplicableAmount {
            get {
                return this.applicableAmountField;
            }
            set {
                this.applicableAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApplicableAmountSpecified {
            get {
                return this.applicableAmountFieldSpecified;
            }
            set {
                this.applicableAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CurrencyType {
            get {
                return this.currencyTypeField;
            }
            set {
                this.currencyTypeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal ReportedAmount {
            get {
                return this.reportedAmountField;
            }
            set {
                this.reportedAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReportedAmountSpecified {
            get {
                return this.reportedAmountFieldSpecified;
            }
            set {
                this.reportedAmountFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentOriginAirportCode {
            get {
                return this.segmentOriginAirportCodeField;
            }
            set {
                this.segmentOriginAirportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SegmentDestAirportCode {
            get {
                return this.segmentDestAirportCodeField;
            }
            set {
                this.segmentDestAirportCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TaxCouponInfoTypeTicketDocumentCouponNumberUnticketedPointInfo5 {
        
        private string cityAirportCodeField;
        
        private System.DateTime arrivalDateField;
        
        private bool arrivalDateFieldSpecified;
        
        private System.DateTime departureDateField;
        
        private bool departureDateFieldSpecified;
        
        private string airEquipTypeField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string CityAirportCode {
            get {
                return this.cityAirportCodeField;
            }
            set {
                this.cityAirportCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime ArrivalDate {
            get {
                return this.arrivalDateField;
            }
            set {
                this.arrivalDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ArrivalDateSpecified {
            get {
                return this.arrivalDateFieldSpecified;
            }
            set {
                this.arrivalDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime DepartureDate {
            get {
                return this.departureDateField;
            }
            set {
                this.departureDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DepartureDateSpecified {
            get {
                return this.departureDateFieldSpecified;
            }
            set {
                this.departureDateFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AirEquipType {
            get {
                return this.airEquipTypeField;
            }
            set {
                this.airEquipTypeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="SuccessType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("SuccessType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class SuccessType5 : ISuccessType {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TransferPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TransferPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TransferPreferencesType5 {
        
        private TransferPreferencesTypeConnection10 connectionField;
        
        private TransferPreferencesTypePricing5 pricingField;
        
        private string refsField;
        
        public TransferPreferencesTypeConnection10 Connection {
            get {
                return this.connectionField;
            }
            set {
                this.connectionField = value;
            }
        }
        
        public TransferPreferencesTypePricing5 Pricing {
            get {
                return this.pricingField;
            }
            set {
                this.pricingField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TransferPreferencesTypeConnection10 {
        
        private TransferPreferencesTypeConnectionCode5[] codesField;
        
        private string maxNumberField;
        
        private string maxTimeField;
        
        private string minTimeField;
        
        private TransferPreferencesTypeConnectionInterline5 interlineField;
        
        private string refsField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Code", IsNullable=false)]
        public TransferPreferencesTypeConnectionCode5[] Codes {
            get {
                return this.codesField;
            }
            set {
                this.codesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="positiveInteger")]
        public string MaxNumber {
            get {
                return this.maxNumberField;
            }
            set {
                this.maxNumberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MaxTime {
            get {
                return this.maxTimeField;
            }
            set {
                this.maxTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="duration")]
        public string MinTime {
            get {
                return this.minTimeField;
            }
            set {
                this.minTimeField = value;
            }
        }
        
        public TransferPreferencesTypeConnectionInterline5 Interline {
            get {
                return this.interlineField;
            }
            set {
                this.interlineField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class TransferPreferencesTypePricing5 {
        
        private bool connectionPricingIndField;
        
        private bool connectionPricingIndFieldSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ConnectionPricingInd {
            get {
                return this.connectionPricingIndField;
            }
            set {
                this.connectionPricingIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConnectionPricingIndSpecified {
            get {
                return this.connectionPricingIndFieldSpecified;
            }
            set {
                this.connectionPricingIndFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TravelTimePreferencesType5 {
        
        private decimal timeAmountField;
        
        private string applicationField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string uOMField;
        
        private string refsField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="duration")]
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TravelDistancePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class TravelDistancePreferencesType5 {
        
        private decimal distanceAmountField;
        
        private string applicationField;
        
        private string uOMField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public decimal DistanceAmount {
            get {
                return this.distanceAmountField;
            }
            set {
                this.distanceAmountField = value;
            }
        }
        
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        public string UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FltSegmentMaxTimePreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class FltSegmentMaxTimePreferencesType5 {
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTime5 maxFlightTimeField;
        
        private string preferencesLevelField;
        
        private string preferencesContextField;
        
        private string refsField;
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTime5 MaxFlightTime {
            get {
                return this.maxFlightTimeField;
            }
            set {
                this.maxFlightTimeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesLevel {
            get {
                return this.preferencesLevelField;
            }
            set {
                this.preferencesLevelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PreferencesContext {
            get {
                return this.preferencesContextField;
            }
            set {
                this.preferencesContextField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class FltSegmentMaxTimePreferencesTypeMaxFlightTime5 {
        
        private decimal timeAmountField;
        
        private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM5 uOMField;
        
        public decimal TimeAmount {
            get {
                return this.timeAmountField;
            }
            set {
                this.timeAmountField = value;
            }
        }
        
        public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM5 UOM {
            get {
                return this.uOMField;
            }
            set {
                this.uOMField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FlightPreferencesType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public class FlightPreferencesType5 {
        
        private FlightPreferencesTypeAircraft5 aircraftField;
        
        private FlightPreferencesTypeCharacteristic5 characteristicField;
        
        private FlightPreferencesTypeWaitListing5 waitListingField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraft5 Aircraft {
            get {
                return this.aircraftField;
            }
            set {
                this.aircraftField = value;
            }
        }
        
        public FlightPreferencesTypeCharacteristic5 Characteristic {
            get {
                return this.characteristicField;
            }
            set {
                this.characteristicField = value;
            }
        }
        
        public FlightPreferencesTypeWaitListing5 WaitListing {
            get {
                return this.waitListingField;
            }
            set {
                this.waitListingField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
        [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public class FlightPreferencesTypeAircraft5 {
        
        private FlightPreferencesTypeAircraftEquipment5 equipmentField;
        
        private object itemField;
        
        private FlightPreferencesTypeAircraftSeats5 seatsField;
        
        private FlightPreferencesTypeAircraftRows5 rowsField;
        
        private AircraftFeaturesQueryType5 featuresField;
        
        private AircraftTailNmbrQueryType5 tailNumbersField;
        
        private string refsField;
        
        public FlightPreferencesTypeAircraftEquipment5 Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Cabins", typeof(FlightPreferencesTypeAircraftCabins5))]
        [System.Xml.Serialization.XmlElementAttribute("Classes", typeof(FlightPreferencesTypeAircraftClasses5))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftSeats5 Seats {
            get {
                return this.seatsField;
            }
            set {
                this.seatsField = value;
            }
        }
        
        public FlightPreferencesTypeAircraftRows5 Rows {
            get {
                return this.rowsField;
            }
            set {
                this.rowsField = value;
            }
        }
        
        public AircraftFeaturesQueryType5 Features {
            get {
                return this.featuresField;
            }
            set {
                this.featuresField = value;
            }
        }
        
        public AircraftTailNmbrQueryType5 TailNumbers {
            get {
                return this.tailNumbersField;
            }
            set {
                this.tailNumbersField = value;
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
