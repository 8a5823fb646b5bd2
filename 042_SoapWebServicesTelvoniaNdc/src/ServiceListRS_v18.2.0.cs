namespace SoapWebServices.Telvonia.Ndc {
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Xml.Serialization;

    #pragma warning disable

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="PassengerMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="PassengerMetadataType")]
    public class PassengerMetadataType18 : MetadataObjectBaseType18 {

        /// <remarks/>
        private PassengerMetadataTypeNameDetail18 nameDetailField;

        /// <remarks/>
        public PassengerMetadataTypeNameDetail18 NameDetail {
            get {
                return this.nameDetailField;
            }
            set {
                this.nameDetailField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class PassengerMetadataTypeNameDetail18 {

        /// <remarks/>
        private string[] givenNamePrefixField;

        /// <remarks/>
        private string[] titleSuffixField;

        /// <remarks/>
        private string surnamePrefixField;

        /// <remarks/>
        private string[] surnameSuffixField;

        /// <remarks/>
        [XmlElement("GivenNamePrefix")]
        public string[] GivenNamePrefix {
            get {
                return this.givenNamePrefixField;
            }
            set {
                this.givenNamePrefixField = value;
            }
        }

        /// <remarks/>
        [XmlElement("TitleSuffix")]
        public string[] TitleSuffix {
            get {
                return this.titleSuffixField;
            }
            set {
                this.titleSuffixField = value;
            }
        }

        /// <remarks/>
        public string SurnamePrefix {
            get {
                return this.surnamePrefixField;
            }
            set {
                this.surnamePrefixField = value;
            }
        }

        /// <remarks/>
        [XmlElement("SurnameSuffix")]
        public string[] SurnameSuffix {
            get {
                return this.surnameSuffixField;
            }
            set {
                this.surnameSuffixField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="SeatMapMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="SeatMapMetadataType")]
    public class SeatMapMetadataType18 : MetadataObjectBaseType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="SeatMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="SeatMetadataType")]
    public class SeatMetadataType18 : MetadataObjectBaseType18 {

        /// <remarks/>
        private string seatStatusField;

        /// <remarks/>
        public string SeatStatus {
            get {
                return this.seatStatusField;
            }
            set {
                this.seatStatusField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="OfferTermsMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="OfferTermsMetadataType")]
    public class OfferTermsMetadataType18 : MetadataObjectBaseType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="OfferInstructionMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="OfferInstructionMetadataType")]
    public class OfferInstructionMetadataType18 : MetadataObjectBaseType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="OfferItemMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="OfferItemMetadataType")]
    public class OfferItemMetadataType28 : MetadataObjectBaseType18 {

        /// <remarks/>
        private OfferItemMetadataTypeATPCO18 aTPCOField;

        /// <remarks/>
        private OfferItemMetadataTypeIncentives18 incentivesField;

        /// <remarks/>
        private OfferItemMetadataTypeMatch18[] matchesField;

        /// <remarks/>
        private OfferItemMetadataTypeTerms18 termsField;

        /// <remarks/>
        private OfferItemMetadataTypeTimeLimits18 timeLimitsField;

        /// <remarks/>
        private OfferItemMetadataTypeRule18 ruleField;

        /// <remarks/>
        private OfferStatusType18 statusField;

        /// <remarks/>
        public OfferItemMetadataTypeATPCO18 ATPCO {
            get {
                return this.aTPCOField;
            }
            set {
                this.aTPCOField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeIncentives18 Incentives {
            get {
                return this.incentivesField;
            }
            set {
                this.incentivesField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("Match", IsNullable=false)]
        public OfferItemMetadataTypeMatch18[] Matches {
            get {
                return this.matchesField;
            }
            set {
                this.matchesField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeTerms18 Terms {
            get {
                return this.termsField;
            }
            set {
                this.termsField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeTimeLimits18 TimeLimits {
            get {
                return this.timeLimitsField;
            }
            set {
                this.timeLimitsField = value;
            }
        }

        /// <remarks/>
        public OfferItemMetadataTypeRule18 Rule {
            get {
                return this.ruleField;
            }
            set {
                this.ruleField = value;
            }
        }

        /// <remarks/>
        public OfferStatusType18 Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class OfferItemMetadataTypeATPCO18 {

        /// <remarks/>
        private Attributes18 attributesField;

        /// <remarks/>
        private AugmentationPoint18 augmentationPointField;

        /// <remarks/>
        public Attributes18 Attributes {
            get {
                return this.attributesField;
            }
            set {
                this.attributesField = value;
            }
        }

        /// <remarks/>
        public AugmentationPoint18 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="OfferIncentiveType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="OfferIncentiveType")]
    public class OfferIncentiveType18 {

        /// <remarks/>
        private OfferIncentiveTypeIncentive18[] incentiveField;

        /// <remarks/>
        [XmlElement("Incentive")]
        public OfferIncentiveTypeIncentive18[] Incentive {
            get {
                return this.incentiveField;
            }
            set {
                this.incentiveField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class OfferIncentiveTypeIncentive18 {

        /// <remarks/>
        private string offerCodeIDField;

        /// <remarks/>
        private OfferIncentiveTypeIncentiveExpirationDate18 expirationDateField;

        /// <remarks/>
        private OfferIncentiveTypeIncentiveOfferSubCode18 offerSubCodeField;

        /// <remarks/>
        private string availableUnitsField;

        /// <remarks/>
        private OfferIncentiveTypeIncentiveDiscountLevel18 discountLevelField;

        /// <remarks/>
        private AugmentationPoint18 augmentationPointField;

        /// <remarks/>
        private string refsField;

        /// <remarks/>
        public string OfferCodeID {
            get {
                return this.offerCodeIDField;
            }
            set {
                this.offerCodeIDField = value;
            }
        }

        /// <remarks/>
        public OfferIncentiveTypeIncentiveExpirationDate18 ExpirationDate {
            get {
                return this.expirationDateField;
            }
            set {
                this.expirationDateField = value;
            }
        }

        /// <remarks/>
        public OfferIncentiveTypeIncentiveOfferSubCode18 OfferSubCode {
            get {
                return this.offerSubCodeField;
            }
            set {
                this.offerSubCodeField = value;
            }
        }

        /// <remarks/>
        [XmlElement(DataType="positiveInteger")]
        public string AvailableUnits {
            get {
                return this.availableUnitsField;
            }
            set {
                this.availableUnitsField = value;
            }
        }

        /// <remarks/>
        public OfferIncentiveTypeIncentiveDiscountLevel18 DiscountLevel {
            get {
                return this.discountLevelField;
            }
            set {
                this.discountLevelField = value;
            }
        }

        /// <remarks/>
        public AugmentationPoint18 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType="IDREFS")]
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
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="CoreDateGrpType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="CoreDateGrpType")]
    public class CoreDateGrpType18 {

        /// <remarks/>
        private System.DateTime dateTimeField;

        /// <remarks/>
        private bool dateTimeFieldSpecified;

        /// <remarks/>
        private System.DateTime shortDateField;

        /// <remarks/>
        private bool shortDateFieldSpecified;

        /// <remarks/>
        private System.DateTime timestampField;

        /// <remarks/>
        private bool timestampFieldSpecified;

        /// <remarks/>
        private string timeField;

        /// <remarks/>
        [XmlAttribute]
        public System.DateTime DateTime {
            get {
                return this.dateTimeField;
            }
            set {
                this.dateTimeField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool DateTimeSpecified {
            get {
                return this.dateTimeFieldSpecified;
            }
            set {
                this.dateTimeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute(DataType="date")]
        public System.DateTime ShortDate {
            get {
                return this.shortDateField;
            }
            set {
                this.shortDateField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool ShortDateSpecified {
            get {
                return this.shortDateFieldSpecified;
            }
            set {
                this.shortDateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public System.DateTime Timestamp {
            get {
                return this.timestampField;
            }
            set {
                this.timestampField = value;
            }
        }

        /// <remarks/>
        [XmlIgnore()]
        public bool TimestampSpecified {
            get {
                return this.timestampFieldSpecified;
            }
            set {
                this.timestampFieldSpecified = value;
            }
        }

        /// <remarks/>
        [XmlAttribute()]
        public string Time {
            get {
                return this.timeField;
            }
            set {
                this.timeField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class OfferIncentiveTypeIncentiveOfferSubCode18 {

        /// <remarks/>
        private string valueField;

        /// <remarks/>
        [XmlText()]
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
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class OfferIncentiveTypeIncentiveDiscountLevel18 {

        /// <remarks/>
        private DiscountAmount18 discountAmountField;

        /// <remarks/>
        private decimal discountPercentField;

        /// <remarks/>
        public DiscountAmount18 DiscountAmount {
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
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="DiscountAmount", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class DiscountAmount18 : CurrencyAmountOptType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlInclude(typeof(SimpleCurrencyPriceType18))]
    [XmlRoot(ElementName="CurrencyAmountOptType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="CurrencyAmountOptType")]
    public class CurrencyAmountOptType18 {

        /// <remarks/>
        private string codeField;

        /// <remarks/>
        private bool taxableField;

        /// <remarks/>
        private decimal valueField;

        /// <remarks/>
        public CurrencyAmountOptType18() {
            this.taxableField = true;
        }

        /// <remarks/>
        [XmlAttribute]
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }

        /// <remarks/>
        [XmlAttribute]
        [DefaultValue(true)]
        public bool Taxable {
            get {
                return this.taxableField;
            }
            set {
                this.taxableField = value;
            }
        }

        /// <remarks/>
        [XmlText()]
        public decimal Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="SimpleCurrencyPriceType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="SimpleCurrencyPriceType")]
    public class SimpleCurrencyPriceType18 : CurrencyAmountOptType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="OfferStatusType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="OfferStatusType")]
    public class OfferStatusType18 {

        /// <remarks/>
        private string statusField;

        /// <remarks/>
        private AugmentationPoint18 augmentationPointField;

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
        public AugmentationPoint18 AugmentationPoint {
            get {
                return this.augmentationPointField;
            }
            set {
                this.augmentationPointField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="MediaMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="MediaMetadataType")]
    public class MediaMetadataType18 : MetadataObjectBaseType18 {

        /// <remarks/>
        private string applicationField;

        /// <remarks/>
        private string captionField;

        /// <remarks/>
        private string hintField;

        /// <remarks/>
        private MediaMetadataTypeDimensions18 dimensionsField;

        /// <remarks/>
        private MediaMetadataTypeMediaSource18 mediaSourceField;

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
        public string Caption {
            get {
                return this.captionField;
            }
            set {
                this.captionField = value;
            }
        }

        /// <remarks/>
        public string Hint {
            get {
                return this.hintField;
            }
            set {
                this.hintField = value;
            }
        }

        /// <remarks/>
        public MediaMetadataTypeDimensions18 Dimensions {
            get {
                return this.dimensionsField;
            }
            set {
                this.dimensionsField = value;
            }
        }

        /// <remarks/>
        public MediaMetadataTypeMediaSource18 MediaSource {
            get {
                return this.mediaSourceField;
            }
            set {
                this.mediaSourceField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class MediaMetadataTypeMediaSource18 {

        /// <remarks/>
        private string codeField;

        /// <remarks/>
        private string versionField;

        /// <remarks/>
        private string fileNameField;

        /// <remarks/>
        private string symbologyField;

        /// <remarks/>
        private string copyrightField;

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
        public string Version {
            get {
                return this.versionField;
            }
            set {
                this.versionField = value;
            }
        }

        /// <remarks/>
        public string FileName {
            get {
                return this.fileNameField;
            }
            set {
                this.fileNameField = value;
            }
        }

        /// <remarks/>
        public string Symbology {
            get {
                return this.symbologyField;
            }
            set {
                this.symbologyField = value;
            }
        }

        /// <remarks/>
        public string Copyright {
            get {
                return this.copyrightField;
            }
            set {
                this.copyrightField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="ItineraryMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="ItineraryMetadataType")]
    public class ItineraryMetadataType18 : MetadataObjectBaseType18 {

        /// <remarks/>
        private string actionCodeField;

        /// <remarks/>
        public string ActionCode {
            get {
                return this.actionCodeField;
            }
            set {
                this.actionCodeField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="FlightMetadataType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="FlightMetadataType")]
    public class FlightMetadataType28 : MetadataObjectBaseType18 {

        /// <remarks/>
        private string actionCodeField;

        /// <remarks/>
        private string bindingKeyField;

        /// <remarks/>
        private string flightStatusField;

        /// <remarks/>
        private Frequency18 frequencyField;

        /// <remarks/>
        private string instantPurchaseField;

        /// <remarks/>
        private string[] mealsField;

        /// <remarks/>
        private OnTimePerformance19 onTimePerformanceField;

        /// <remarks/>
        private Remarks18 remarksField;

        /// <remarks/>
        public string ActionCode {
            get {
                return this.actionCodeField;
            }
            set {
                this.actionCodeField = value;
            }
        }

        /// <remarks/>
        public string BindingKey {
            get {
                return this.bindingKeyField;
            }
            set {
                this.bindingKeyField = value;
            }
        }

        /// <remarks/>
        public string FlightStatus {
            get {
                return this.flightStatusField;
            }
            set {
                this.flightStatusField = value;
            }
        }

        /// <remarks/>
        public Frequency18 Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }

        /// <remarks/>
        public string InstantPurchase {
            get {
                return this.instantPurchaseField;
            }
            set {
                this.instantPurchaseField = value;
            }
        }

        /// <remarks/>
        [XmlArrayItem("Meal", IsNullable=false)]
        public string[] Meals {
            get {
                return this.mealsField;
            }
            set {
                this.mealsField = value;
            }
        }

        /// <remarks/>
        public OnTimePerformance19 OnTimePerformance {
            get {
                return this.onTimePerformanceField;
            }
            set {
                this.onTimePerformanceField = value;
            }
        }

        /// <remarks/>
        public Remarks18 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="Frequency", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=false)]
    [XmlType(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRQ")]
    public class Frequency18 : FlightFrequencyType18 {
    }

    /// <remarks/>
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(ElementName="FlightFrequencyType", Namespace="http://eltatra.com/flx/ServiceListRQ", IsNullable=true)]
    [XmlType(Namespace="http://eltatra.com/flx/ServiceListRQ", TypeName="FlightFrequencyType")]
    public class FlightFrequencyType18 {

        /// <remarks/>
        private string valueField;

        /// <remarks/>
        [XmlText()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    #pragma warning restore
}
