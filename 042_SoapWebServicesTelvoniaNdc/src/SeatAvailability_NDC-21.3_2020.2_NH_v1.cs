namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NameChangeOfferItemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NameChangeOfferItemType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class NameChangeOfferItemType16 {
        
        private NameChangeOfferItemTypeTotalPriceDetail32 totalPriceDetailField;

        private NameChangeOfferItemTypeService16 serviceField;

        private string offerItemIDField;

        private bool mandatoryIndField;

        private bool mandatoryIndFieldSpecified;

        private bool modificationProhibitedIndField;

        private bool modificationProhibitedIndFieldSpecified;

        /// <remarks/>
        public NameChangeOfferItemTypeTotalPriceDetail32 TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }

        /// <remarks/>
        public NameChangeOfferItemTypeService16 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool MandatoryInd {
            get {
                return this.mandatoryIndField;
            }
            set {
                this.mandatoryIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified {
            get {
                return this.mandatoryIndFieldSpecified;
            }
            set {
                this.mandatoryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ModificationProhibitedIndSpecified {
            get {
                return this.modificationProhibitedIndFieldSpecified;
            }
            set {
                this.modificationProhibitedIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class NameChangeOfferItemTypeTotalPriceDetail32 {
        
        private NameChangeOfferItemTypeTotalPriceDetailTotalAmount16 totalAmountField;

        private CurrencyAmountOptType16 baseAmountField;

        private FareFiledIn16 fareFiledInField;

        private DiscountType16 discountField;

        private FeeSurchargeType26[] surchargesField;

        private TaxDetailType17 taxesField;

        private TaxExemption16 taxExemptionField;

        private object itemField;

        private NameChangeOfferItemTypeTotalPriceDetailFees16 feesField;

        /// <remarks/>
        public NameChangeOfferItemTypeTotalPriceDetailTotalAmount16 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType16 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        /// <remarks/>
        public FareFiledIn16 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }

        /// <remarks/>
        public DiscountType16 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType26[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }

        /// <remarks/>
        public TaxDetailType17 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }

        /// <remarks/>
        public TaxExemption16 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType16))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public NameChangeOfferItemTypeTotalPriceDetailFees16 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class NameChangeOfferItemTypeTotalPriceDetailTotalAmount16 {
        
        private object itemField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing16))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing16))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice16))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice16))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice16))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class NameChangeOfferItemTypeService16 {
        
        private NameChangeOfferItemTypeServiceServiceDefinitionRef16 serviceDefinitionRefField;

        private string serviceIDField;

        /// <remarks/>
        public NameChangeOfferItemTypeServiceServiceDefinitionRef16 ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string ServiceID {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class NameChangeOfferItemTypeServiceServiceDefinitionRef16 {
        
        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREF")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketIdentificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketIdentificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class TicketIdentificationType16 {
        
        private object ownerField;

        private Security16 securityField;

        private System.DateTime ticketIssueDateField;

        private System.DateTime ticketIssueTimeField;

        private bool ticketIssueTimeFieldSpecified;

        private string ticketIssuePlaceField;

        private string ticketIssueCountryField;

        private string documentNumberField;

        private string refsField;

        private string objectKeyField;

        /// <remarks/>
        public object Owner {
            get {
                return this.ownerField;
            }
            set {
                this.ownerField = value;
            }
        }

        /// <remarks/>
        public Security16 Security {
            get {
                return this.securityField;
            }
            set {
                this.securityField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime TicketIssueDate {
            get {
                return this.ticketIssueDateField;
            }
            set {
                this.ticketIssueDateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="time")]
        public System.DateTime TicketIssueTime {
            get {
                return this.ticketIssueTimeField;
            }
            set {
                this.ticketIssueTimeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TicketIssueTimeSpecified {
            get {
                return this.ticketIssueTimeFieldSpecified;
            }
            set {
                this.ticketIssueTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string TicketIssuePlace {
            get {
                return this.ticketIssuePlaceField;
            }
            set {
                this.ticketIssuePlaceField = value;
            }
        }

        /// <remarks/>
        public string TicketIssueCountry {
            get {
                return this.ticketIssueCountryField;
            }
            set {
                this.ticketIssueCountryField = value;
            }
        }

        /// <remarks/>
        public string DocumentNumber {
            get {
                return this.documentNumberField;
            }
            set {
                this.documentNumberField = value;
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
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("Security", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=false)]
    public partial class Security16 : SecurityType16 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SecurityType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SecurityType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class SecurityType16 {
        
        private string dutyCodeField;

        private string iATAField;

        private SecurityTypePseudoCityCode16 pseudoCityCodeField;

        private string lNIATAField;

        private string eRSPField;

        private string departmentField;

        private string departmentCodeField;

        private SecurityTypeAirlineSpecificCodes16 airlineSpecificCodesField;

        private bool airlineSpecificCodesFieldSpecified;

        /// <remarks/>
        public string DutyCode {
            get {
                return this.dutyCodeField;
            }
            set {
                this.dutyCodeField = value;
            }
        }

        /// <remarks/>
        public string IATA {
            get {
                return this.iATAField;
            }
            set {
                this.iATAField = value;
            }
        }

        /// <remarks/>
        public SecurityTypePseudoCityCode16 PseudoCityCode {
            get {
                return this.pseudoCityCodeField;
            }
            set {
                this.pseudoCityCodeField = value;
            }
        }

        /// <remarks/>
        public string LNIATA {
            get {
                return this.lNIATAField;
            }
            set {
                this.lNIATAField = value;
            }
        }

        /// <remarks/>
        public string ERSP {
            get {
                return this.eRSPField;
            }
            set {
                this.eRSPField = value;
            }
        }

        /// <remarks/>
        public string Department {
            get {
                return this.departmentField;
            }
            set {
                this.departmentField = value;
            }
        }

        /// <remarks/>
        public string DepartmentCode {
            get {
                return this.departmentCodeField;
            }
            set {
                this.departmentCodeField = value;
            }
        }

        /// <remarks/>
        public SecurityTypeAirlineSpecificCodes16 AirlineSpecificCodes {
            get {
                return this.airlineSpecificCodesField;
            }
            set {
                this.airlineSpecificCodesField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirlineSpecificCodesSpecified {
            get {
                return this.airlineSpecificCodesFieldSpecified;
            }
            set {
                this.airlineSpecificCodesFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OfferGeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("OfferGeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class OfferGeographicSpecificationType16 {
        
        private object[] itemsField;

        private ItemsChoiceType139[] itemsElementNameField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("DirectionalIndicator", typeof(OfferGeographicSpecificationTypeDirectionalIndicator16))]
        [System.Xml.Serialization.XmlElementAttribute("OfferDestinationPoint", typeof(GeographicSpecificationType16))]
        [System.Xml.Serialization.XmlElementAttribute("OfferOriginPoint", typeof(GeographicSpecificationType16))]
        [System.Xml.Serialization.XmlElementAttribute("TravelWithin", typeof(GeographicSpecificationType16))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType139[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="GeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("GeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class GeographicSpecificationType16 {
        
        private GeoSpecCode16[] geoSpecCodeField;

        private GeographicSpecificationTypeCoordinates16 coordinatesField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("GeoSpecCode")]
        public GeoSpecCode16[] GeoSpecCode {
            get {
                return this.geoSpecCodeField;
            }
            set {
                this.geoSpecCodeField = value;
            }
        }

        /// <remarks/>
        public GeographicSpecificationTypeCoordinates16 Coordinates {
            get {
                return this.coordinatesField;
            }
            set {
                this.coordinatesField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="NonGeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NonGeographicSpecificationType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class NonGeographicSpecificationType16 {
        
        private bool travelAgencyIndField;

        private bool travelAgencyIndFieldSpecified;

        private AggregatorID16 aggregatorIDField;

        private NonGeographicSpecificationTypePointOfSaleCode16[] pointOfSaleCodeField;

        /// <remarks/>
        public bool TravelAgencyInd {
            get {
                return this.travelAgencyIndField;
            }
            set {
                this.travelAgencyIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TravelAgencyIndSpecified {
            get {
                return this.travelAgencyIndFieldSpecified;
            }
            set {
                this.travelAgencyIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        public AggregatorID16 AggregatorID {
            get {
                return this.aggregatorIDField;
            }
            set {
                this.aggregatorIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("PointOfSaleCode")]
        public NonGeographicSpecificationTypePointOfSaleCode16[] PointOfSaleCode {
            get {
                return this.pointOfSaleCodeField;
            }
            set {
                this.pointOfSaleCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ReissuedFlownType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("ReissuedFlownType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class ReissuedFlownType16 {
        
        private ReissuedFlownTypeFlightCouponData16 flightCouponDataField;

        private string numberField;

        private string couponItinerarySeqNbrField;

        private string fareBasisCodeField;

        private string ticketDocumentNbrField;

        private System.DateTime dateOfIssueField;

        private bool dateOfIssueFieldSpecified;

        private string waiverCodeField;

        private string ticketDesignatorCodeField;

        /// <remarks/>
        public ReissuedFlownTypeFlightCouponData16 FlightCouponData {
            get {
                return this.flightCouponDataField;
            }
            set {
                this.flightCouponDataField = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
        public string CouponItinerarySeqNbr {
            get {
                return this.couponItinerarySeqNbrField;
            }
            set {
                this.couponItinerarySeqNbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDocumentNbr {
            get {
                return this.ticketDocumentNbrField;
            }
            set {
                this.ticketDocumentNbrField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="date")]
        public System.DateTime DateOfIssue {
            get {
                return this.dateOfIssueField;
            }
            set {
                this.dateOfIssueField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DateOfIssueSpecified {
            get {
                return this.dateOfIssueFieldSpecified;
            }
            set {
                this.dateOfIssueFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string WaiverCode {
            get {
                return this.waiverCodeField;
            }
            set {
                this.waiverCodeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string TicketDesignatorCode {
            get {
                return this.ticketDesignatorCodeField;
            }
            set {
                this.ticketDesignatorCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class ReissuedFlownTypeFlightCouponData16 : CouponFlightSegmentType16 {
        
        private ReissuedFlownTypeFlightCouponDataIntermediateStop16[] intermediateStopField;
        
        private bool stopoverIndField;
        
        private bool stopoverIndFieldSpecified;
        
        private string involuntaryIndCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("IntermediateStop")]
        public ReissuedFlownTypeFlightCouponDataIntermediateStop16[] IntermediateStop {
            get {
                return this.intermediateStopField;
            }
            set {
                this.intermediateStopField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool StopoverInd {
            get {
                return this.stopoverIndField;
            }
            set {
                this.stopoverIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool StopoverIndSpecified {
            get {
                return this.stopoverIndFieldSpecified;
            }
            set {
                this.stopoverIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InvoluntaryIndCode {
            get {
                return this.involuntaryIndCodeField;
            }
            set {
                this.involuntaryIndCodeField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    public partial class ReissuedFlownTypeFlightCouponDataIntermediateStop16 {
        
        private string aiportCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AiportCode {
            get {
                return this.aiportCodeField;
            }
            set {
                this.aiportCodeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponFlightSegmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CouponFlightSegmentType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public partial class CouponFlightSegmentType16 {
        
        private string infoSourceField;

        private CouponFlightSegmentTypeDepartureDateTime16 departureDateTimeField;

        private string tourOperatorFlightIDField;

        private Departure17 departureField;

        private Arrival17 arrivalField;

        private CouponFlightSegmentTypeOperatingCarrier16 operatingCarrierField;

        private MarketingCarrierFlightType16 marketingCarrierField;

        private Equipment17[] equipmentField;

        private string involuntaryIndicatorCodeField;

        private string refsField;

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
        public CouponFlightSegmentTypeDepartureDateTime16 DepartureDateTime {
            get {
                return this.departureDateTimeField;
            }
            set {
                this.departureDateTimeField = value;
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
        public Departure17 Departure {
            get {
                return this.departureField;
            }
            set {
                this.departureField = value;
            }
        }

        /// <remarks/>
        public Arrival17 Arrival {
            get {
                return this.arrivalField;
            }
            set {
                this.arrivalField = value;
            }
        }

        /// <remarks/>
        public CouponFlightSegmentTypeOperatingCarrier16 OperatingCarrier {
            get {
                return this.operatingCarrierField;
            }
            set {
                this.operatingCarrierField = value;
            }
        }

        /// <remarks/>
        public MarketingCarrierFlightType16 MarketingCarrier {
            get {
                return this.marketingCarrierField;
            }
            set {
                this.marketingCarrierField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Equipment")]
        public Equipment17[] Equipment {
            get {
                return this.equipmentField;
            }
            set {
                this.equipmentField = value;
            }
        }

        /// <remarks/>
        public string InvoluntaryIndicatorCode {
            get {
                return this.involuntaryIndicatorCodeField;
            }
            set {
                this.involuntaryIndicatorCodeField = value;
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
    }
}
