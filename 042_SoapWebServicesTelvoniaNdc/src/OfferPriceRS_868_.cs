using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    #pragma warning disable 1591
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CarryOnBagMetadata", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CarryOnBagMetadata5 : BaggageCarryOnMetadataType5 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagMetadatas", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CheckedBagMetadatas5 {
        
        private CheckedBagMetadata5[] checkedBagMetadataField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CheckedBagMetadata")]
        public CheckedBagMetadata5[] CheckedBagMetadata {
            get {
                return this.checkedBagMetadataField;
            }
            set {
                this.checkedBagMetadataField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CheckedBagMetadata", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CheckedBagMetadata5 : BaggageCheckedMetadataType5 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("Fare", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class Fare5 : FareType5 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FareType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class FareType5 {
        private string fareCodeField;
        
        private FareDetail5 fareDetailField;
        
        private string refsField;
        
        /// <remarks/>
        public string FareCode {
            get {
                return this.fareCodeField;
            }
            set {
                this.fareCodeField = value;
            }
        }
        
        /// <remarks/>
        public FareDetail5 FareDetail {
            get {
                return this.fareDetailField;
            }
            set {
                this.fareDetailField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetail", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class FareDetail5 : FareDetailType5 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FareDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class FareDetailType5 {
        private FareDetailTypeFareIndicatorCode5 fareIndicatorCodeField;
        
        private FareDetailTypePassengerRefs5 passengerRefsField;
        
        private FarePriceDetailType5 priceField;
        
        private FareComponentType5[] fareComponentField;
        
        private FlightMileage5 flightMileageField;
        
        private string tourCodeField;
        
        private Remarks5 remarksField;
        
        /// <remarks/>
        public FareDetailTypeFareIndicatorCode5 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
            }
        }
        
        /// <remarks/>
        public FareDetailTypePassengerRefs5 PassengerRefs {
            get {
                return this.passengerRefsField;
            }
            set {
                this.passengerRefsField = value;
            }
        }
        
        /// <remarks/>
        public FarePriceDetailType5 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("FareComponent")]
        public FareComponentType5[] FareComponent {
            get {
                return this.fareComponentField;
            }
            set {
                this.fareComponentField = value;
            }
        }
        
        /// <remarks/>
        public FlightMileage5 FlightMileage {
            get {
                return this.flightMileageField;
            }
            set {
                this.flightMileageField = value;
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
        public Remarks5 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class FareDetailTypePassengerRefs5 {
        private string valueField;
        
        /// <remarks/>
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("FarePriceDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("FarePriceDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class FarePriceDetailType5 : FarePriceBaseType6, IFarePriceDetailType, IFarePriceBaseType {
        
        private TaxDetailType6 taxesField;
        
        private TaxExemption5 taxExemptionField;
        
        private System.DateTime requestedDateField;
        
        private bool requestedDateFieldSpecified;
        
        private string alignmentField;
        
        /// <remarks/>
        public TaxDetailType6 Taxes {
            get {
                return this.taxesField;
            }
            set {
                this.taxesField = value;
            }
        }
        
        /// <remarks/>
        public TaxExemption5 TaxExemption {
            get {
                return this.taxExemptionField;
            }
            set {
                this.taxExemptionField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
        public System.DateTime RequestedDate {
            get {
                return this.requestedDateField;
            }
            set {
                this.requestedDateField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RequestedDateSpecified {
            get {
                return this.requestedDateFieldSpecified;
            }
            set {
                this.requestedDateFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string Alignment {
            get {
                return this.alignmentField;
            }
            set {
                this.alignmentField = value;
            }
        }
        #region Implementation of IFarePriceDetailType

        ITaxDetailType IFarePriceDetailType.Taxes => Taxes;

        #endregion
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TaxDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxDetailType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class TaxDetailType6 : TaxCoreType5, ITaxDetailType {
        
        private TaxDetailTypeTotal6 totalField;
        
        private TaxDetailTypeBreakdown6 breakdownField;

        #region Implementation of ITaxDetailType

        ITaxDetailTypeBreakdown ITaxDetailType.Breakdown => Breakdown;

        ICurrencyAmountOptType ITaxDetailType.Total => Total;

        #endregion

        /// <remarks/>
        public TaxDetailTypeTotal6 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        public TaxDetailTypeBreakdown6 Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxDetailTypeBreakdown6 : ITaxDetailTypeBreakdown {
        private TaxDetailTypeBreakdownTax6[] taxField;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Tax")]
        public TaxDetailTypeBreakdownTax6[] Tax {
            get {
                return this.taxField;
            }
            set {
                this.taxField = value;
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
        #region Implementation of ITaxDetailTypeBreakdown

        ITaxDetailTypeBreakdownTax[] ITaxDetailTypeBreakdown.Tax => Tax;

        #endregion
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxDetailTypeBreakdownTax6 : ITaxDetailTypeBreakdownTax {
        private string qualifierField;
        
        private CurrencyAmountOptType5 amountField;
        
        private string nationField;
        
        private string taxCodeField;
        
        private string taxTypeField;
        
        private TaxDetailTypeBreakdownTaxCollectionPoint6[] collectionPointField;
        
        private CurrencyAmountOptType5 localAmountField;
        
        private string descriptionField;
        
        private TaxDetailTypeBreakdownTaxConversion6 conversionField;
        
        private CurrencyAmountOptType5 filedAmountField;
        
        private string fileTaxTypeField;
        
        private string addlTaxTypeField;
        
        private string addlFiledTaxTypeField;
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool collectionIndField;
        
        private bool collectionIndFieldSpecified;
        
        private bool refundIndField;
        
        private bool refundIndFieldSpecified;

        #region Implementation of ITaxDetailTypeBreakdownTax

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.Amount => Amount;

        ITaxDetailTypeBreakdownTaxCollectionPoint[] ITaxDetailTypeBreakdownTax.CollectionPoint => CollectionPoint;

        ITaxDetailTypeBreakdownTaxConversion ITaxDetailTypeBreakdownTax.Conversion => Conversion;

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.FiledAmount => FiledAmount;

        ICurrencyAmountOptType ITaxDetailTypeBreakdownTax.LocalAmount => LocalAmount;

        #endregion

        /// <remarks/>
        public string Qualifier {
            get {
                return this.qualifierField;
            }
            set {
                this.qualifierField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType5 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public string Nation {
            get {
                return this.nationField;
            }
            set {
                this.nationField = value;
            }
        }
        
        /// <remarks/>
        public string TaxCode {
            get {
                return this.taxCodeField;
            }
            set {
                this.taxCodeField = value;
            }
        }
        
        /// <remarks/>
        public string TaxType {
            get {
                return this.taxTypeField;
            }
            set {
                this.taxTypeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CollectionPoint")]
        public TaxDetailTypeBreakdownTaxCollectionPoint6[] CollectionPoint {
            get {
                return this.collectionPointField;
            }
            set {
                this.collectionPointField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType5 LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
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
        public TaxDetailTypeBreakdownTaxConversion6 Conversion {
            get {
                return this.conversionField;
            }
            set {
                this.conversionField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType5 FiledAmount {
            get {
                return this.filedAmountField;
            }
            set {
                this.filedAmountField = value;
            }
        }
        
        /// <remarks/>
        public string FileTaxType {
            get {
                return this.fileTaxTypeField;
            }
            set {
                this.fileTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AddlTaxType {
            get {
                return this.addlTaxTypeField;
            }
            set {
                this.addlTaxTypeField = value;
            }
        }
        
        /// <remarks/>
        public string AddlFiledTaxType {
            get {
                return this.addlFiledTaxTypeField;
            }
            set {
                this.addlFiledTaxTypeField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd {
            get {
                return this.collectionIndField;
            }
            set {
                this.collectionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified {
            get {
                return this.collectionIndFieldSpecified;
            }
            set {
                this.collectionIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundIndSpecified {
            get {
                return this.refundIndFieldSpecified;
            }
            set {
                this.refundIndFieldSpecified = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxDetailTypeBreakdownTaxCollectionPoint6 : ITaxDetailTypeBreakdownTaxCollectionPoint {
        private CurrCode6 currCodeField;
        
        private object airportAmountField;
        
        private AirportCode5 airportCodeField;
        
        /// <remarks/>
        public CurrCode6 CurrCode {
            get {
                return this.currCodeField;
            }
            set {
                this.currCodeField = value;
            }
        }
        
        /// <remarks/>
        public object AirportAmount {
            get {
                return this.airportAmountField;
            }
            set {
                this.airportAmountField = value;
            }
        }
        
        /// <remarks/>
        public AirportCode5 AirportCode {
            get {
                return this.airportCodeField;
            }
            set {
                this.airportCodeField = value;
            }
        }
        #region Implementation of ITaxDetailTypeBreakdownTaxCollectionPoint

        object ITaxDetailTypeBreakdownTaxCollectionPoint.AirportAmount => AirportAmount;

        IAirportCode ITaxDetailTypeBreakdownTaxCollectionPoint.AirportCode => AirportCode;

        ICurrCode ITaxDetailTypeBreakdownTaxCollectionPoint.CurrCode => CurrCode;

        #endregion
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrCode", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CurrCode6 : ICurrCode {
        private string idField;

        private string metadataField;

        private string refsField;

        private string applicationField;

        private int numberOfDecimalsField;

        private bool numberOfDecimalsFieldSpecified;

        private string valueField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
        public string id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
        public string metadata {
            get {
                return this.metadataField;
            }
            set {
                this.metadataField = value;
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public int NumberOfDecimals {
            get {
                return this.numberOfDecimalsField;
            }
            set {
                this.numberOfDecimalsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NumberOfDecimalsSpecified {
            get {
                return this.numberOfDecimalsFieldSpecified;
            }
            set {
                this.numberOfDecimalsFieldSpecified = value;
            }
        }
        
        /// <remarks/>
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxDetailTypeBreakdownTaxConversion6 : ITaxDetailTypeBreakdownTaxConversion {
        
        private CurrencyAmount5[] currencyAmountField;
        
        private decimal conversionRateField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmount")]
        public CurrencyAmount5[] CurrencyAmount {
            get {
                return this.currencyAmountField;
            }
            set {
                this.currencyAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal ConversionRate {
            get {
                return this.conversionRateField;
            }
            set {
                this.conversionRateField = value;
            }
        }
        #region Implementation of ITaxDetailTypeBreakdownTaxConversion
        decimal ITaxDetailTypeBreakdownTaxConversion.ConversionRate => ConversionRate;

        ICurrencyAmountOptType[] ITaxDetailTypeBreakdownTaxConversion.CurrencyAmount => CurrencyAmount;

        #endregion
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmount", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CurrencyAmount5 : CurrencyAmountOptType5 {
    }
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TaxDetailType6))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TaxCoreType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxCoreType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class TaxCoreType5 {
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool collectionIndField;
        
        private bool collectionIndFieldSpecified;
        
        private bool refundAllIndField;
        
        private bool refundAllIndFieldSpecified;
        
        private string refsField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CollectionInd {
            get {
                return this.collectionIndField;
            }
            set {
                this.collectionIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CollectionIndSpecified {
            get {
                return this.collectionIndFieldSpecified;
            }
            set {
                this.collectionIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemption", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class TaxExemption5 : TaxExemptionType5 {
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute("TaxExemptionType", Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("TaxExemptionType", Namespace=@"http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class TaxExemptionType5 {
        private TaxExemptionTypeTotal5 totalField;
        
        private object[] itemsField;
        
        private ItemsChoiceType46[] itemsElementNameField;
        
        private string refsField;
        
        /// <remarks/>
        public TaxExemptionTypeTotal5 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Countries", typeof(TaxExemptionTypeCountries5))]
        [System.Xml.Serialization.XmlElementAttribute("Entities", typeof(TaxExemptionTypeEntities5))]
        [System.Xml.Serialization.XmlElementAttribute("Tax", typeof(TaxExemptionTypeTax5))]
        [System.Xml.Serialization.XmlElementAttribute("Territories", typeof(TaxExemptionTypeTerritories5))]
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
        public ItemsChoiceType46[] ItemsElementName {
            get {
                return this.itemsElementNameField;
            }
            set {
                this.itemsElementNameField = value;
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
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxExemptionTypeCountries5 {
        
        private CountryCode5[] countryCodeField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CountryCode")]
        public CountryCode5[] CountryCode {
            get {
                return this.countryCodeField;
            }
            set {
                this.countryCodeField = value;
            }
        }
    }
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace=@"http://eltatra.com/flx/OfferPriceRS")]
    public partial class TaxExemptionTypeEntities5 {
        
        private string[] entityField;
        
        /// <remarks/>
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
    #pragma warning restore 1591
}
