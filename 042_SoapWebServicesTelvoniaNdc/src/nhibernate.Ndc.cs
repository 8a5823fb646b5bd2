using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Diagnostics;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AttributesTypeDesc113
    {

        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class AttributesTypeDesc213
    {

        private string codeField;

        private string textField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Text
        {
            get
            {
                return this.textField;
            }
            set
            {
                this.textField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PassengerMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMapMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(SeatMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferTermsMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferInstructionMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferItemMetadataType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(MediaMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ItineraryMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FlightMetadataType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DisclosureMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DirectionsMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageQueryMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDisclosureMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageDetailMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCheckedMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BaggageCarryOnMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ZoneMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(StateProvMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RuleMetadataType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PriceMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PaymentFormMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(LanguageMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EquivalentID_MetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DescriptionMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CurrencyMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CountryMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContentMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(ContactMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CodesetMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CityMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AirportMetadataType23))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AircraftMetadataType13))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AddressMetadataType23))]
    [XmlRootAttribute("MetadataObjectBaseType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class MetadataObjectBaseType13
    {

        private AugmentationPoint13 augmentationPointField;

        private string refsField;

        private string metadataKeyField;

        public AugmentationPoint13 AugmentationPoint
        {
            get
            {
                return this.augmentationPointField;
            }
            set
            {
                this.augmentationPointField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "ID")]
        public string MetadataKey
        {
            get
            {
                return this.metadataKeyField;
            }
            set
            {
                this.metadataKeyField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("PassengerMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class PassengerMetadataType13 : MetadataObjectBaseType13
    {

        private PassengerMetadataTypeNameDetail13 nameDetailField;

        public PassengerMetadataTypeNameDetail13 NameDetail
        {
            get
            {
                return this.nameDetailField;
            }
            set
            {
                this.nameDetailField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class PassengerMetadataTypeNameDetail13
    {

        private string[] givenNamePrefixField;

        private string[] titleSuffixField;

        private string surnamePrefixField;

        private string[] surnameSuffixField;

        [System.Xml.Serialization.XmlElementAttribute("GivenNamePrefix")]
        public string[] GivenNamePrefix
        {
            get
            {
                return this.givenNamePrefixField;
            }
            set
            {
                this.givenNamePrefixField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("TitleSuffix")]
        public string[] TitleSuffix
        {
            get
            {
                return this.titleSuffixField;
            }
            set
            {
                this.titleSuffixField = value;
            }
        }

        public string SurnamePrefix
        {
            get
            {
                return this.surnamePrefixField;
            }
            set
            {
                this.surnamePrefixField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute("SurnameSuffix")]
        public string[] SurnameSuffix
        {
            get
            {
                return this.surnameSuffixField;
            }
            set
            {
                this.surnameSuffixField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("SeatMapMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class SeatMapMetadataType13 : MetadataObjectBaseType13
    {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("SeatMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class SeatMetadataType13 : MetadataObjectBaseType13
    {

        private string seatStatusField;

        public string SeatStatus
        {
            get
            {
                return this.seatStatusField;
            }
            set
            {
                this.seatStatusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("OfferTermsMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OfferTermsMetadataType13 : MetadataObjectBaseType13
    {

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("OfferInstructionMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OfferInstructionMetadataType13 : MetadataObjectBaseType13
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("OfferItemMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class OfferItemMetadataType23 : MetadataObjectBaseType13
    {

        private OfferItemMetadataTypeATPCO13 aTPCOField;

        private OfferItemMetadataTypeIncentives13 incentivesField;

        private OfferItemMetadataTypeMatch13[] matchesField;

        private OfferItemMetadataTypeTerms13 termsField;

        private OfferItemMetadataTypeTimeLimits13 timeLimitsField;

        private OfferItemMetadataTypeRule13 ruleField;

        private OfferStatusType13 statusField;

        public OfferItemMetadataTypeATPCO13 ATPCO
        {
            get
            {
                return this.aTPCOField;
            }
            set
            {
                this.aTPCOField = value;
            }
        }

        public OfferItemMetadataTypeIncentives13 Incentives
        {
            get
            {
                return this.incentivesField;
            }
            set
            {
                this.incentivesField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Match", IsNullable = false)]
        public OfferItemMetadataTypeMatch13[] Matches
        {
            get
            {
                return this.matchesField;
            }
            set
            {
                this.matchesField = value;
            }
        }

        public OfferItemMetadataTypeTerms13 Terms
        {
            get
            {
                return this.termsField;
            }
            set
            {
                this.termsField = value;
            }
        }

        public OfferItemMetadataTypeTimeLimits13 TimeLimits
        {
            get
            {
                return this.timeLimitsField;
            }
            set
            {
                this.timeLimitsField = value;
            }
        }

        public OfferItemMetadataTypeRule13 Rule
        {
            get
            {
                return this.ruleField;
            }
            set
            {
                this.ruleField = value;
            }
        }

        public OfferStatusType13 Status
        {
            get
            {
                return this.statusField;
            }
            set
            {
                this.statusField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class OfferItemMetadataTypeATPCO13
    {

        private Attributes13 attributesField;

        private AugmentationPoint13 augmentationPointField;

        public Attributes13 Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        public AugmentationPoint13 AugmentationPoint
        {
            get
            {
                return this.augmentationPointField;
            }
            set
            {
                this.augmentationPointField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("Attributes", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public partial class Attributes13 : AttributesType13
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "MediaMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("MediaMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class MediaMetadataType13 : MetadataObjectBaseType13
    {

        private string applicationField;

        private string captionField;

        private string hintField;

        private MediaMetadataTypeDimensions13 dimensionsField;

        private MediaMetadataTypeMediaSource13 mediaSourceField;

        public string Application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        public string Caption
        {
            get
            {
                return this.captionField;
            }
            set
            {
                this.captionField = value;
            }
        }

        public string Hint
        {
            get
            {
                return this.hintField;
            }
            set
            {
                this.hintField = value;
            }
        }

        public MediaMetadataTypeDimensions13 Dimensions
        {
            get
            {
                return this.dimensionsField;
            }
            set
            {
                this.dimensionsField = value;
            }
        }

        public MediaMetadataTypeMediaSource13 MediaSource
        {
            get
            {
                return this.mediaSourceField;
            }
            set
            {
                this.mediaSourceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    public partial class MediaMetadataTypeMediaSource13
    {

        private string codeField;

        private string versionField;

        private string fileNameField;

        private string symbologyField;

        private string copyrightField;

        public string Code
        {
            get
            {
                return this.codeField;
            }
            set
            {
                this.codeField = value;
            }
        }

        public string Version
        {
            get
            {
                return this.versionField;
            }
            set
            {
                this.versionField = value;
            }
        }

        public string FileName
        {
            get
            {
                return this.fileNameField;
            }
            set
            {
                this.fileNameField = value;
            }
        }

        public string Symbology
        {
            get
            {
                return this.symbologyField;
            }
            set
            {
                this.symbologyField = value;
            }
        }

        public string Copyright
        {
            get
            {
                return this.copyrightField;
            }
            set
            {
                this.copyrightField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "ItineraryMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("ItineraryMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class ItineraryMetadataType13 : MetadataObjectBaseType13
    {

        private string actionCodeField;

        public string ActionCode
        {
            get
            {
                return this.actionCodeField;
            }
            set
            {
                this.actionCodeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FlightMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("FlightMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class FlightMetadataType23 : MetadataObjectBaseType13
    {
        private string actionCodeField;

        private string bindingKeyField;

        private string flightStatusField;

        private Frequency13 frequencyField;

        private string instantPurchaseField;

        private string[] mealsField;

        private OnTimePerformance14 onTimePerformanceField;

        private Remarks13 remarksField;

        public string ActionCode
        {
            get
            {
                return this.actionCodeField;
            }
            set
            {
                this.actionCodeField = value;
            }
        }

        public string BindingKey
        {
            get
            {
                return this.bindingKeyField;
            }
            set
            {
                this.bindingKeyField = value;
            }
        }

        public string FlightStatus
        {
            get
            {
                return this.flightStatusField;
            }
            set
            {
                this.flightStatusField = value;
            }
        }

        public Frequency13 Frequency
        {
            get
            {
                return this.frequencyField;
            }
            set
            {
                this.frequencyField = value;
            }
        }

        public string InstantPurchase
        {
            get
            {
                return this.instantPurchaseField;
            }
            set
            {
                this.instantPurchaseField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Meal", IsNullable = false)]
        public string[] Meals
        {
            get
            {
                return this.mealsField;
            }
            set
            {
                this.mealsField = value;
            }
        }

        public OnTimePerformance14 OnTimePerformance
        {
            get
            {
                return this.onTimePerformanceField;
            }
            set
            {
                this.onTimePerformanceField = value;
            }
        }

        public Remarks13 Remarks
        {
            get
            {
                return this.remarksField;
            }
            set
            {
                this.remarksField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("Frequency", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = false)]
    public partial class Frequency13 : FlightFrequencyType13
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("DisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class DisclosureMetadataType13 : MetadataObjectBaseType13
    {

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "DirectionsMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("DirectionsMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class DirectionsMetadataType13 : MetadataObjectBaseType13
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageQueryMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("BaggageQueryMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class BaggageQueryMetadataType13 : MetadataObjectBaseType13
    {

        private string ticketIssuePlaceField;

        private string ticketIssueCountryField;

        private string passengerCountField;

        private CurrencyAmountOptType13 totalPriceField;

        public string TicketIssuePlace
        {
            get
            {
                return this.ticketIssuePlaceField;
            }
            set
            {
                this.ticketIssuePlaceField = value;
            }
        }

        public string TicketIssueCountry
        {
            get
            {
                return this.ticketIssueCountryField;
            }
            set
            {
                this.ticketIssueCountryField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(DataType = "positiveInteger")]
        public string PassengerCount
        {
            get
            {
                return this.passengerCountField;
            }
            set
            {
                this.passengerCountField = value;
            }
        }

        public CurrencyAmountOptType13 TotalPrice
        {
            get
            {
                return this.totalPriceField;
            }
            set
            {
                this.totalPriceField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("BaggageDisclosureMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class BaggageDisclosureMetadataType13 : MetadataObjectBaseType13
    {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageDetailMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("BaggageDetailMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class BaggageDetailMetadataType13 : MetadataObjectBaseType13
    {

        private Attributes13 attributesField;

        private BaggageDetailMetadataTypeFareTariff13 fareTariffField;

        private string fareRuleField;

        private string fareCatField;

        public Attributes13 Attributes
        {
            get
            {
                return this.attributesField;
            }
            set
            {
                this.attributesField = value;
            }
        }

        public BaggageDetailMetadataTypeFareTariff13 FareTariff
        {
            get
            {
                return this.fareTariffField;
            }
            set
            {
                this.fareTariffField = value;
            }
        }

        public string FareRule
        {
            get
            {
                return this.fareRuleField;
            }
            set
            {
                this.fareRuleField = value;
            }
        }

        public string FareCat
        {
            get
            {
                return this.fareCatField;
            }
            set
            {
                this.fareCatField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "BaggageCheckedMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [XmlRootAttribute("BaggageCheckedMetadataType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class BaggageCheckedMetadataType13 : MetadataObjectBaseType13
    {
    }
}
