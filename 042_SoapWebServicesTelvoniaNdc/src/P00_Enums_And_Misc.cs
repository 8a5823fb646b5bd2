using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
    public class DiscountAmount : CurrencyAmountOptType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class OfferStatusType
    {
        private string statusField;

        private AugmentationPoint augmentationPointField;

        public string Status
        {
            get { return this.statusField; }
            set { this.statusField = value; }
        }

        public AugmentationPoint AugmentationPoint
        {
            get { return this.augmentationPointField; }
            set { this.augmentationPointField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class MediaMetadataType : MetadataObjectBaseType
    {
        private string applicationField;

        private string captionField;

        private string hintField;

        private MediaMetadataTypeDimensions dimensionsField;

        private MediaMetadataTypeMediaSource mediaSourceField;

        public string Application
        {
            get { return this.applicationField; }
            set { this.applicationField = value; }
        }

        public string Caption
        {
            get { return this.captionField; }
            set { this.captionField = value; }
        }

        public string Hint
        {
            get { return this.hintField; }
            set { this.hintField = value; }
        }

        public MediaMetadataTypeDimensions Dimensions
        {
            get { return this.dimensionsField; }
            set { this.dimensionsField = value; }
        }

        public MediaMetadataTypeMediaSource MediaSource
        {
            get { return this.mediaSourceField; }
            set { this.mediaSourceField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class MediaMetadataTypeMediaSource
    {
        private string codeField;

        private string versionField;

        private string fileNameField;

        private string symbologyField;

        private string copyrightField;

        public string Code
        {
            get { return this.codeField; }
            set { this.codeField = value; }
        }

        public string Version
        {
            get { return this.versionField; }
            set { this.versionField = value; }
        }

        public string FileName
        {
            get { return this.fileNameField; }
            set { this.fileNameField = value; }
        }

        public string Symbology
        {
            get { return this.symbologyField; }
            set { this.symbologyField = value; }
        }

        public string Copyright
        {
            get { return this.copyrightField; }
            set { this.copyrightField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class ItineraryMetadataType : MetadataObjectBaseType
    {
        private string actionCodeField;

        public string ActionCode
        {
            get { return this.actionCodeField; }
            set { this.actionCodeField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class FlightMetadataType : MetadataObjectBaseType
    {
        private string actionCodeField;

        private string bindingKeyField;

        private string flightStatusField;

        private Frequency frequencyField;

        private string instantPurchaseField;

        private string[] mealsField;

        private OnTimePerformance1 onTimePerformanceField;

        private Remarks remarksField;

        public string ActionCode
        {
            get { return this.actionCodeField; }
            set { this.actionCodeField = value; }
        }

        public string BindingKey
        {
            get { return this.bindingKeyField; }
            set { this.bindingKeyField = value; }
        }

        public string FlightStatus
        {
            get { return this.flightStatusField; }
            set { this.flightStatusField = value; }
        }

        public Frequency Frequency
        {
            get { return this.frequencyField; }
            set { this.frequencyField = value; }
        }

        public string InstantPurchase
        {
            get { return this.instantPurchaseField; }
            set { this.instantPurchaseField = value; }
        }

        [XmlArrayItem("Meal", IsNullable = false)]
        public string[] Meals
        {
            get { return this.mealsField; }
            set { this.mealsField = value; }
        }

        public OnTimePerformance1 OnTimePerformance
        {
            get { return this.onTimePerformanceField; }
            set { this.onTimePerformanceField = value; }
        }

        public Remarks Remarks
        {
            get { return this.remarksField; }
            set { this.remarksField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
    public class Frequency : FlightFrequencyType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class FlightFrequencyType
    {
        private string valueField;

        [XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot("OnTimePerformance", Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
    public class OnTimePerformance1
    {
        private decimal percentField;

        private bool percentFieldSpecified;

        private string periodField;

        private string typeField;

        private decimal latePercentField;

        private bool latePercentFieldSpecified;

        private decimal cancelledPercentField;

        private bool cancelledPercentFieldSpecified;

        private bool specialHighlightIndField;

        private bool specialHighlightIndFieldSpecified;

        [XmlAttribute()]
        public decimal Percent
        {
            get { return this.percentField; }
            set { this.percentField = value; }
        }

        [XmlIgnore()]
        public bool PercentSpecified
        {
            get { return this.percentFieldSpecified; }
            set { this.percentFieldSpecified = value; }
        }

        [XmlAttribute(DataType = "gYearMonth")]
        public string Period
        {
            get { return this.periodField; }
            set { this.periodField = value; }
        }

        [XmlAttribute(DataType = "NMTOKEN")]
        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [XmlAttribute()]
        public decimal LatePercent
        {
            get { return this.latePercentField; }
            set { this.latePercentField = value; }
        }

        [XmlIgnore()]
        public bool LatePercentSpecified
        {
            get { return this.latePercentFieldSpecified; }
            set { this.latePercentFieldSpecified = value; }
        }

        [XmlAttribute()]
        public decimal CancelledPercent
        {
            get { return this.cancelledPercentField; }
            set { this.cancelledPercentField = value; }
        }

        [XmlIgnore()]
        public bool CancelledPercentSpecified
        {
            get { return this.cancelledPercentFieldSpecified; }
            set { this.cancelledPercentFieldSpecified = value; }
        }

        [XmlAttribute()]
        public bool SpecialHighlightInd
        {
            get { return this.specialHighlightIndField; }
            set { this.specialHighlightIndField = value; }
        }

        [XmlIgnore()]
        public bool SpecialHighlightIndSpecified
        {
            get { return this.specialHighlightIndFieldSpecified; }
            set { this.specialHighlightIndFieldSpecified = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = false)]
    public class Remarks : RemarkType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlInclude(typeof(InstrRemarkType))]
    [XmlInclude(typeof(FreeFormInstructionsType))]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class RemarkType
    {
        private RemarkTypeRemark[] remarkField;

        private string refsField;

        [XmlElement("Remark")]
        public RemarkTypeRemark[] Remark
        {
            get { return this.remarkField; }
            set { this.remarkField = value; }
        }

        [XmlAttribute(DataType = "IDREFS")]
        public string refs
        {
            get { return this.refsField; }
            set { this.refsField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    public class RemarkTypeRemark
    {
        private bool displayIndField;

        private bool displayIndFieldSpecified;

        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        private string valueField;

        [XmlAttribute()]
        public bool DisplayInd
        {
            get { return this.displayIndField; }
            set { this.displayIndField = value; }
        }

        [XmlIgnore()]
        public bool DisplayIndSpecified
        {
            get { return this.displayIndFieldSpecified; }
            set { this.displayIndFieldSpecified = value; }
        }

        [XmlAttribute()]
        public System.DateTime Timestamp
        {
            get { return this.timestampField; }
            set { this.timestampField = value; }
        }

        [XmlIgnore()]
        public bool TimestampSpecified
        {
            get { return this.timestampFieldSpecified; }
            set { this.timestampFieldSpecified = value; }
        }

        [XmlText()]
        public string Value
        {
            get { return this.valueField; }
            set { this.valueField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlInclude(typeof(FreeFormInstructionsType))]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class InstrRemarkType : RemarkType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class FreeFormInstructionsType : InstrRemarkType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class DisclosureMetadataType : MetadataObjectBaseType
    {
        private System.DateTime timestampField;

        private bool timestampFieldSpecified;

        public System.DateTime Timestamp
        {
            get { return this.timestampField; }
            set { this.timestampField = value; }
        }

        [XmlIgnore()]
        public bool TimestampSpecified
        {
            get { return this.timestampFieldSpecified; }
            set { this.timestampFieldSpecified = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class DirectionsMetadataType : MetadataObjectBaseType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class BaggageQueryMetadataType : MetadataObjectBaseType
    {
        private string ticketIssuePlaceField;

        private string ticketIssueCountryField;

        private string passengerCountField;

        private CurrencyAmountOptType totalPriceField;

        public string TicketIssuePlace
        {
            get { return this.ticketIssuePlaceField; }
            set { this.ticketIssuePlaceField = value; }
        }

        public string TicketIssueCountry
        {
            get { return this.ticketIssueCountryField; }
            set { this.ticketIssueCountryField = value; }
        }

        [XmlElement(DataType = "positiveInteger")]
        public string PassengerCount
        {
            get { return this.passengerCountField; }
            set { this.passengerCountField = value; }
        }

        public CurrencyAmountOptType TotalPrice
        {
            get { return this.totalPriceField; }
            set { this.totalPriceField = value; }
        }
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class BaggageDisclosureMetadataType : MetadataObjectBaseType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class BaggageCheckedMetadataType : MetadataObjectBaseType
    {
    }

    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://eltatra.com/flx/AirShoppingRQ")]
    [XmlRoot(Namespace = "http://eltatra.com/flx/AirShoppingRQ", IsNullable = true)]
    public class BaggageCarryOnMetadataType : MetadataObjectBaseType
    {
    }
}
