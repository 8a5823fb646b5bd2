using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FiledFare", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class FiledFare15 : FileFareType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FileFareType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FileFareType15
    {
        
        private FileFareTypeFareIndicatorCode15 fareIndicatorCodeField;
        
        private string refsField;
        
        private bool cat35NetFareIndField;
        
        private bool cat35NetFareIndFieldSpecified;
        
        public FileFareTypeFareIndicatorCode15 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Cat35NetFareInd {
            get {
                return this.cat35NetFareIndField;
            }
            set {
                this.cat35NetFareIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Cat35NetFareIndSpecified {
            get {
                return this.cat35NetFareIndFieldSpecified;
            }
            set {
                this.cat35NetFareIndFieldSpecified = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FileFareTypeFareIndicatorCode15
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="DiscountType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class DiscountType15
    {
        
        private DiscountAmount15 discountAmountField;
        
        private decimal discountPercentField;
        
        private bool discountPercentFieldSpecified;
        
        private string applicationField;
        
        private string descriptionField;
        
        private string refsField;
        
        public DiscountAmount15 DiscountAmount
        {
            get
            {
                return this.discountAmountField;
            }
            set
            {
                this.discountAmountField = value;
            }
        }
        
        public decimal DiscountPercent
        {
            get
            {
                return this.discountPercentField;
            }
            set
            {
                this.discountPercentField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DiscountPercentSpecified
        {
            get
            {
                return this.discountPercentFieldSpecified;
            }
            set
            {
                this.discountPercentFieldSpecified = value;
            }
        }
        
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
        
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("DiscountAmount", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class DiscountAmount15 : CurrencyAmountOptType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemption", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class TaxExemption15 : TaxExemptionType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TaxExemptionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class TaxExemptionType15
    {
        
        private TaxExemptionTypeTotal15 totalField;
        
        private object[] itemsField;
        
        private ItemsChoiceType126[] itemsElementNameField;
        
        private string refsField;
        
        public TaxExemptionTypeTotal15 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries15))]
        [System.Xml.Serialization.XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities15))]
        [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax15))]
        [System.Xml.Serialization.XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories15))]
        [System.Xml.Serialization.XmlChoiceIdentifierAttribute("ItemsElementName")]
        public object[] Items {
            get {
                return this.itemsField;
            }
            set {
                this.itemsField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("ItemsElementName")]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ItemsChoiceType126[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionTypeTotal15 : CurrencyAmountOptType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionTypeCountries15
    {
        
        private CountryCode15[] countryCodeField;
        
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode15[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionTypeEntities15
    {
        
        private string[] entityField;
        
        [System.Xml.Serialization.XmlElementAttribute("Entity")]
        public string[] Entity {
            get {
                return this.entityField;
            }
            set {
                this.entityField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionTypeTax15
    {
        
        private string designatorField;
        
        private CurrencyAmountOptType15 amountField;
        
        private CountryCode15 countryCodeField;
        
        private string natureField;
        
        private CurrencyAmountOptType15 localAmountField;
        
        private string descriptionField;
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool collectionIndField;
        
        private bool collectionIndFieldSpecified;
        
        private bool refundIndField;
        
        private bool refundIndFieldSpecified;
        
        public string Designator
        {
            get
            {
                return this.designatorField;
            }
            set
            {
                this.designatorField = value;
            }
        }
        
        public CurrencyAmountOptType15 Amount
        {
            get
            {
                return this.amountField;
            }
            set
            {
                this.amountField = value;
            }
        }
        
        public CountryCode15 CountryCode
        {
            get
            {
                return this.countryCodeField;
            }
            set
            {
                this.countryCodeField = value;
            }
        }
        
        public string Nature
        {
            get
            {
                return this.natureField;
            }
            set
            {
                this.natureField = value;
            }
        }
        
        public CurrencyAmountOptType15 LocalAmount
        {
            get
            {
                return this.localAmountField;
            }
            set
            {
                this.localAmountField = value;
            }
        }
        
        public string Description
        {
            get
            {
                return this.descriptionField;
            }
            set
            {
                this.descriptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd
        {
            get
            {
                return this.approxIndField;
            }
            set
            {
                this.approxIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified
        {
            get
            {
                return this.approxIndFieldSpecified;
            }
            set
            {
                this.approxIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd
        {
            get
            {
                return this.collectionIndField;
            }
            set
            {
                this.collectionIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified
        {
            get
            {
                return this.collectionIndFieldSpecified;
            }
            set
            {
                this.collectionIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd
        {
            get
            {
                return this.refundIndField;
            }
            set
            {
                this.refundIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified
        {
            get
            {
                return this.refundIndFieldSpecified;
            }
            set
            {
                this.refundIndFieldSpecified = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class TaxExemptionTypeTerritories15
    {
        
        private string[] territoryField;
        
        [System.Xml.Serialization.XmlElementAttribute("Territory")]
        public string[] Territory {
            get {
                return this.territoryField;
            }
            set {
                this.territoryField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class OfferPriceLeadDetailTypePriceDetailFees15 : FeeSurchargeType25
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetail", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class FareDetail15 : FareDetailType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareDetailType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FareDetailType15
    {
        
        private FareDetailTypeFareIndicatorCode15 fareIndicatorCodeField;
        
        private FareDetailTypePassengerRefs15 passengerRefsField;
        
        private FarePriceDetailType15 priceField;
        
        private FareComponentType15[] fareComponentField;
        
        private FlightMileage15 flightMileageField;
        
        private string tourCodeField;
        
        private Remarks15 remarksField;
        
        public FareDetailTypeFareIndicatorCode15 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
            }
        }
        
        public FareDetailTypePassengerRefs15 PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        public FarePriceDetailType15 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType15[] FareComponent {
            get {
                return this.fareComponentField;
            }
            set {
                this.fareComponentField = value;
            }
        }
        
        public FlightMileage15 FlightMileage {
            get {
                return this.flightMileageField;
            }
            set {
                this.flightMileageField = value;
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
        
        public Remarks15 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareDetailTypeFareIndicatorCode15
    {
        
        private bool filedFareIndField;
        
        private bool filedFareIndFieldSpecified;
        
        private string valueField;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool FiledFareInd {
            get {
                return this.filedFareIndField;
            }
            set {
                this.filedFareIndField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool FiledFareIndSpecified {
            get {
                return this.filedFareIndFieldSpecified;
            }
            set {
                this.filedFareIndFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareDetailTypePassengerRefs15
    {
        
        private string valueField;
        
        [System.Xml.Serialization.XmlTextAttribute(DataType="IDREFS")]
        public string Value {
            get {
                return this.valueField;
            }
            set {
                this.valueField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceDetailType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceDetailType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FarePriceDetailType15 : FarePriceBaseType25
    {
        
        private TaxDetailType16 taxesField;
        
        private TaxExemption15 taxExemptionField;
        
        private System.DateTime requestedDateField;
        
        private bool requestedDateFieldSpecified;
        
        private string alignmentField;
        
        public TaxDetailType16 Taxes
        {
            get
            {
                return this.taxesField;
            }
            set
            {
                this.taxesField = value;
            }
        }
        
        public TaxExemption15 TaxExemption
        {
            get
            {
                return this.taxExemptionField;
            }
            set
            {
                this.taxExemptionField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestedDate
        {
            get
            {
                return this.requestedDateField;
            }
            set
            {
                this.requestedDateField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateSpecified
        {
            get
            {
                return this.requestedDateFieldSpecified;
            }
            set
            {
                this.requestedDateFieldSpecified = value;
            }
        }
        
        public string Alignment
        {
            get
            {
                return this.alignmentField;
            }
            set
            {
                this.alignmentField = value;
            }
        }
    }

    [System.Serializable]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(FarePriceDetailType15))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FarePriceBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceBaseType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FarePriceBaseType25
    {
        
        private FarePriceBaseTypeTotalAmount15 totalAmountField;
        
        private CurrencyAmountOptType15 baseAmountField;
        
        private FareFiledIn15 fareFiledInField;
        
        private FeeSurchargeType25[] surchargesField;
        
        private object itemField;
        
        public FarePriceBaseTypeTotalAmount15 TotalAmount {
            get {
                return this.totalAmountField;
            }
            set {
                this.totalAmountField = value;
            }
        }
        
        public CurrencyAmountOptType15 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        public FareFiledIn15 FareFiledIn {
            get {
                return this.fareFiledInField;
            }
            set {
                this.fareFiledInField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Surcharge", IsNullable=false)]
        public FeeSurchargeType25[] Surcharges {
            get {
                return this.surchargesField;
            }
            set {
                this.surchargesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPriceUnitType15))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPriceType15))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FarePriceBaseTypeTotalAmount15
    {
        
        private object itemField;
        
        [System.Xml.Serialization.XmlElementAttribute("AwardPricing", typeof(AwardPricing15))]
        [System.Xml.Serialization.XmlElementAttribute("CombinationPricing", typeof(CombinationPricing15))]
        [System.Xml.Serialization.XmlElementAttribute("DetailCurrencyPrice", typeof(DetailCurrencyPrice15))]
        [System.Xml.Serialization.XmlElementAttribute("EncodedCurrencyPrice", typeof(EncodedCurrencyPrice15))]
        [System.Xml.Serialization.XmlElementAttribute("SimpleCurrencyPrice", typeof(SimpleCurrencyPrice15))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FareComponentType15
    {
        
        private FareComponentTypeParameters15 parametersField;
        
        private FarePriceDetailType15 priceField;
        
        private FareComponentTypeFareBasis15 fareBasisField;
        
        private TicketDesig15 ticketDesigField;
        
        private FareRules15 fareRulesField;
        
        private string priceClassRefField;
        
        private FareComponentTypeSegmentRefs15 segmentRefsField;
        
        public FareComponentTypeParameters15 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        public FarePriceDetailType15 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        public FareComponentTypeFareBasis15 FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        public TicketDesig15 TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }
        
        public FareRules15 FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef {
            get {
                return this.priceClassRefField;
            }
            set {
                this.priceClassRefField = value;
            }
        }
        
        public FareComponentTypeSegmentRefs15 SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareComponentTypeParameters15
    {
        
        private string quantityField;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="positiveInteger")]
        public string Quantity {
            get {
                return this.quantityField;
            }
            set {
                this.quantityField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareComponentTypeFareBasis15
    {
        
        private FareBasisCode15 fareBasisCodeField;
        
        private FareRulesRemarksFareRulesRemark15[] fareRulesRemarksField;
        
        private string fareBasisCityPairField;
        
        private string rBDField;
        
        private FareComponentTypeFareBasisCabinType15 cabinTypeField;
        
        public FareBasisCode15 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark15[] FareRulesRemarks {
            get {
                return this.fareRulesRemarksField;
            }
            set {
                this.fareRulesRemarksField = value;
            }
        }
        
        public string FareBasisCityPair {
            get {
                return this.fareBasisCityPairField;
            }
            set {
                this.fareBasisCityPairField = value;
            }
        }
        
        public string RBD {
            get {
                return this.rBDField;
            }
            set {
                this.rBDField = value;
            }
        }
        
        public FareComponentTypeFareBasisCabinType15 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class FareBasisCode15 : FareBasisCodeType15
    {
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareBasisCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCodeType", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=true)]
    public partial class FareBasisCodeType15
    {
        
        private string codeField;
        
        private string applicationField;
        
        private string refsField;
        
        public string Code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareRulesRemarksFareRulesRemark15
    {
        
        private string categoryField;
        
        private string textField;
        
        private string refsField;
        
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    public partial class FareComponentTypeFareBasisCabinType15
    {
        
        private string cabinTypeCodeField;
        
        private string cabinTypeNameField;
        
        public string CabinTypeCode {
            get {
                return this.cabinTypeCodeField;
            }
            set {
                this.cabinTypeCodeField = value;
            }
        }
        
        public string CabinTypeName {
            get {
                return this.cabinTypeNameField;
            }
            set {
                this.cabinTypeNameField = value;
            }
        }
    }

    [System.Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    [DesignerCategory("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesig", Namespace="http://eltatra.com/flx/OrderRetrieveRQ", IsNullable=false)]
    public partial class TicketDesig15 : TicketDesignatorType15
    {
    }
}
