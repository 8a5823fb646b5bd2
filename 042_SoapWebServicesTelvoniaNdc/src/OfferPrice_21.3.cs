using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "OfferItemType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("OfferItemType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class OfferItemType17 {
        private OfferItemTypeTotalPriceDetail34 totalPriceDetailField;

        private OfferItemTypeService17[] serviceField;

        private FareDetailType17[] fareDetailField;

        private string offerItemIDField;

        private bool mandatoryIndField;

        private bool mandatoryIndFieldSpecified;

        private bool modificationProhibitedIndField;

        private bool modificationProhibitedIndFieldSpecified;

        /// <remarks/>
        public OfferItemTypeTotalPriceDetail34 TotalPriceDetail {
            get {
                return this.totalPriceDetailField;
            }
            set {
                this.totalPriceDetailField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("Service")]
        public OfferItemTypeService17[] Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("FareDetail")]
        public FareDetailType17[] FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool MandatoryInd {
            get {
                return this.mandatoryIndField;
            }
            set {
                this.mandatoryIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool MandatoryIndSpecified {
            get {
                return this.mandatoryIndFieldSpecified;
            }
            set {
                this.mandatoryIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool ModificationProhibitedInd {
            get {
                return this.modificationProhibitedIndField;
            }
            set {
                this.modificationProhibitedIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeTotalPriceDetail34 {
        private OfferItemTypeTotalPriceDetailTotalAmount17 totalAmountField;

        private CurrencyAmountOptType17 baseAmountField;

        private FareFiledIn17 fareFiledInField;

        private DiscountType17 discountField;

        private FeeSurchargeType27[] surchargesField;

        private TaxDetailType18 taxesField;

        private TaxExemption17 taxExemptionField;

        private object itemField;

        private OfferItemTypeTotalPriceDetailFees17 feesField;

        /// <remarks/>
        public OfferItemTypeTotalPriceDetailTotalAmount17 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }

        /// <remarks/>
        public CurrencyAmountOptType17 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }

        /// <remarks/>
        public FareFiledIn17 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }

        /// <remarks/>
        public DiscountType17 Discount {
            get {
                return this.discountField;
            }
            set {
                this.discountField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItemAttribute("Surcharge", IsNullable = false)]
        public FeeSurchargeType27[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }

        /// <remarks/>
        public TaxDetailType18 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }

        /// <remarks/>
        public TaxExemption17 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType17))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType17))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        public OfferItemTypeTotalPriceDetailFees17 Fees {
            get {
                return this.feesField;
            }
            set {
                this.feesField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeTotalPriceDetailTotalAmount17 {
        private object itemField;

        /// <remarks/>
        [XmlElementAttribute("AwardPricing", typeof(AwardPricing17))]
        [XmlElementAttribute("CombinationPricing", typeof(CombinationPricing17))]
        [XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice17))]
        [XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice17))]
        [XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice17))]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "DiscountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("DiscountType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class DiscountType17 {
        private DiscountAmount17 discountAmountField;

        private decimal discountPercentField;

        private bool discountPercentFieldSpecified;

        private string applicationField;

        private string descriptionField;

        private string refsField;

        /// <remarks/>
        public DiscountAmount17 DiscountAmount {
            get {
                return this.discountAmountField;
            }
            set {
                this.discountAmountField = value;
            }
        }

        /// <remarks/>
        public decimal DiscountPercent {
            get {
                return this.discountPercentField;
            }
            set {
                this.discountPercentField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified {
            get {
                return this.discountPercentFieldSpecified;
            }
            set {
                this.discountPercentFieldSpecified = value;
            }
        }

        /// <remarks/>
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }

        /// <remarks/>
        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeTotalPriceDetailFees17 : FeeSurchargeType27 {
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeService17 {
        private string passengerRefsField;

        private string serviceRefField;

        private object itemField;

        private string serviceIDField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "IDREFS")]
        public string PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "IDREF")]
        public string ServiceRef {
            get {
                return this.serviceRefField;
            }
            set {
                this.serviceRefField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute("FlightRefs", typeof(string), DataType = "IDREFS")]
        [XmlElementAttribute("SelectedSeat", typeof(OfferItemTypeServiceSelectedSeat17))]
        [XmlElementAttribute("ServiceDefinitionRef", typeof(OfferItemTypeServiceServiceDefinitionRef17))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "ID")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeServiceSelectedSeat17 {
        private OfferItemTypeServiceSelectedSeatSeat17 seatField;

        private object segmentRefField;

        private object serviceDefinitionRefField;

        /// <remarks/>
        public OfferItemTypeServiceSelectedSeatSeat17 Seat {
            get {
                return this.seatField;
            }
            set {
                this.seatField = value;
            }
        }

        /// <remarks/>
        public object SegmentRef {
            get {
                return this.segmentRefField;
            }
            set {
                this.segmentRefField = value;
            }
        }

        /// <remarks/>
        public object ServiceDefinitionRef {
            get {
                return this.serviceDefinitionRefField;
            }
            set {
                this.serviceDefinitionRefField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeServiceSelectedSeatSeat17 {
        private string rowField;

        private string columnField;

        /// <remarks/>
        [XmlElementAttribute(DataType = "integer")]
        public string Row {
            get {
                return this.rowField;
            }
            set {
                this.rowField = value;
            }
        }

        /// <remarks/>
        public string Column {
            get {
                return this.columnField;
            }
            set {
                this.columnField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class OfferItemTypeServiceServiceDefinitionRef17 {
        private string segmentRefsField;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "IDREF")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "ALaCarteOfferItemType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [XmlRootAttribute("ALaCarteOfferItemType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public class ALaCarteOfferItemType17 {
        private ALaCarteOfferItemTypeEligibility17 eligibilityField;

        private ALaCarteOfferItemTypeUnitPriceDetail34 unitPriceDetailField;

        private ALaCarteOfferItemTypeService17 serviceField;

        private string offerItemIDField;

        /// <remarks/>
        public ALaCarteOfferItemTypeEligibility17 Eligibility {
            get {
                return this.eligibilityField;
            }
            set {
                this.eligibilityField = value;
            }
        }

        /// <remarks/>
        public ALaCarteOfferItemTypeUnitPriceDetail34 UnitPriceDetail {
            get {
                return this.unitPriceDetailField;
            }
            set {
                this.unitPriceDetailField = value;
            }
        }

        /// <remarks/>
        public ALaCarteOfferItemTypeService17 Service {
            get {
                return this.serviceField;
            }
            set {
                this.serviceField = value;
            }
        }

        /// <remarks/>
        [XmlAttributeAttribute(DataType = "ID")]
        public string OfferItemID {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class ALaCarteOfferItemTypeEligibility17 {
        private ALaCarteOfferItemTypeEligibilityPassengerRefs17 passengerRefsField;

        private ALaCarteOfferItemTypeEligibilitySegmentRefs17 segmentRefsField;

        private string priceClassRefsField;

        /// <remarks/>
        public ALaCarteOfferItemTypeEligibilityPassengerRefs17 PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }

        /// <remarks/>
        public ALaCarteOfferItemTypeEligibilitySegmentRefs17 SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }

        /// <remarks/>
        [XmlElementAttribute(DataType = "IDREFS")]
        public string PriceClassRefs {
            get {
                return this.priceClassRefsField;
            }
            set {
                this.priceClassRefsField = value;
            }
        }
    }

    /// <remarks/>
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class ALaCarteOfferItemTypeEligibilityPassengerRefs17 {
        private bool anyPassengerIndField;

        private bool anyPassengerIndFieldSpecified;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool AnyPassengerInd {
            get {
                return this.anyPassengerIndField;
            }
            set {
                this.anyPassengerIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AnyPassengerIndSpecified {
            get {
                return this.anyPassengerIndFieldSpecified;
            }
            set {
                this.anyPassengerIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "IDREFS")]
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
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public class ALaCarteOfferItemTypeEligibilitySegmentRefs17 {
        private bool anySegmentIndField;

        private bool anySegmentIndFieldSpecified;

        private string valueField;

        /// <remarks/>
        [XmlAttributeAttribute()]
        public bool AnySegmentInd {
            get {
                return this.anySegmentIndField;
            }
            set {
                this.anySegmentIndField = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public bool AnySegmentIndSpecified {
            get {
                return this.anySegmentIndFieldSpecified;
            }
            set {
                this.anySegmentIndFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlTextAttribute(DataType = "IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }
}
