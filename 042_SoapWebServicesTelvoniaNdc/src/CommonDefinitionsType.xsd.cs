using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FeeSurchargeTypeFee3 {
        
        private CurrencyAmountOptType3 amountField;
        
        private CurrencyAmountOptType3 localAmountField;
        
        private string designatorField;
        
        private string descriptionField;
        
        private string natureField;
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool refundIndField;
        
        private bool refundIndFieldSpecified;
        
        /// <remarks/>
        public CurrencyAmountOptType3 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType3 LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
            }
        }

        /// <remarks/>
        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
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
        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCoreType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType3))]
    public partial class PriceCoreType3 {
        
        private string refsField;
        
        private bool approxIndField;
        
        private bool approxIndFieldSpecified;
        
        private bool refundAllIndField;
        
        private bool refundAllIndFieldSpecified;
        
        private bool taxIncludedIndField;
        
        private bool taxIncludedIndFieldSpecified;
        
        private bool otherChargeIndField;
        
        private bool otherChargeIndFieldSpecified;
        
        private bool autoExchangeIndField;
        
        private bool autoExchangeIndFieldSpecified;
        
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
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxIncludedInd {
            get {
                return this.taxIncludedIndField;
            }
            set {
                this.taxIncludedIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxIncludedIndSpecified {
            get {
                return this.taxIncludedIndFieldSpecified;
            }
            set {
                this.taxIncludedIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OtherChargeInd {
            get {
                return this.otherChargeIndField;
            }
            set {
                this.otherChargeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChargeIndSpecified {
            get {
                return this.otherChargeIndFieldSpecified;
            }
            set {
                this.otherChargeIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AutoExchangeIndSpecified {
            get {
                return this.autoExchangeIndFieldSpecified;
            }
            set {
                this.autoExchangeIndFieldSpecified = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class EncodedCurrencyPrice3 : EncodedPriceType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class FareFiledIn3 : FareFilingType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareFilingType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FareFilingType3 {
        
        private CurrencyAmountOptType3 baseAmountField;
        
        private decimal nUC_AmountField;
        
        private bool nUC_AmountFieldSpecified;
        
        private string exchangeRateField;
        
        private string ticketBulkMaskField;
        
        private FiledFare3 filedFareField;
        
        private string refsField;
        
        /// <remarks/>
        public CurrencyAmountOptType3 BaseAmount {
            get {
                return this.baseAmountField;
            }
            set {
                this.baseAmountField = value;
            }
        }
        
        /// <remarks/>
        public decimal NUC_Amount {
            get {
                return this.nUC_AmountField;
            }
            set {
                this.nUC_AmountField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NUC_AmountSpecified {
            get {
                return this.nUC_AmountFieldSpecified;
            }
            set {
                this.nUC_AmountFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        public string ExchangeRate {
            get {
                return this.exchangeRateField;
            }
            set {
                this.exchangeRateField = value;
            }
        }
        
        /// <remarks/>
        public string TicketBulkMask {
            get {
                return this.ticketBulkMaskField;
            }
            set {
                this.ticketBulkMaskField = value;
            }
        }
        
        /// <remarks/>
        public FiledFare3 FiledFare {
            get {
                return this.filedFareField;
            }
            set {
                this.filedFareField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FiledFare", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class FiledFare3 : FileFareType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FileFareType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FileFareType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FileFareType3 {
        
        private FileFareTypeFareIndicatorCode3 fareIndicatorCodeField;
        
        private string refsField;
        
        private bool cat35NetFareIndField;
        
        private bool cat35NetFareIndFieldSpecified;
        
        /// <remarks/>
        public FileFareTypeFareIndicatorCode3 FareIndicatorCode {
            get {
                return this.fareIndicatorCodeField;
            }
            set {
                this.fareIndicatorCodeField = value;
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
        public bool Cat35NetFareInd {
            get {
                return this.cat35NetFareIndField;
            }
            set {
                this.cat35NetFareIndField = value;
            }
        }

        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FileFareTypeFareIndicatorCode3 {
        
        private string valueField;
        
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareComponentType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareComponentType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FareComponentType3 {
        
        private FareComponentTypeParameters3 parametersField;
        
        private FarePriceDetailType3 priceField;
        
        private FareComponentTypeFareBasis3 fareBasisField;
        
        private TicketDesig3 ticketDesigField;
        
        private FareRules3 fareRulesField;
        
        private string priceClassRefField;
        
        private FareComponentTypeSegmentRefs3 segmentRefsField;
        
        /// <remarks/>
        public FareComponentTypeParameters3 Parameters {
            get {
                return this.parametersField;
            }
            set {
                this.parametersField = value;
            }
        }
        
        /// <remarks/>
        public FarePriceDetailType3 Price {
            get {
                return this.priceField;
            }
            set {
                this.priceField = value;
            }
        }
        
        /// <remarks/>
        public FareComponentTypeFareBasis3 FareBasis {
            get {
                return this.fareBasisField;
            }
            set {
                this.fareBasisField = value;
            }
        }
        
        /// <remarks/>
        public TicketDesig3 TicketDesig {
            get {
                return this.ticketDesigField;
            }
            set {
                this.ticketDesigField = value;
            }
        }
        
        /// <remarks/>
        public FareRules3 FareRules {
            get {
                return this.fareRulesField;
            }
            set {
                this.fareRulesField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(DataType="IDREF")]
        public string PriceClassRef {
            get {
                return this.priceClassRefField;
            }
            set {
                this.priceClassRefField = value;
            }
        }
        
        /// <remarks/>
        public FareComponentTypeSegmentRefs3 SegmentRefs {
            get {
                return this.segmentRefsField;
            }
            set {
                this.segmentRefsField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FareComponentTypeParameters3 {
        
        private string quantityField;
        
        /// <remarks/>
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FareComponentTypeFareBasis3 {
        
        private FareBasisCode3 fareBasisCodeField;
        
        private FareRulesRemarksFareRulesRemark3[] fareRulesRemarksField;
        
        private string fareBasisCityPairField;
        
        private string rBDField;
        
        private FareComponentTypeFareBasisCabinType3 cabinTypeField;
        
        /// <remarks/>
        public FareBasisCode3 FareBasisCode {
            get {
                return this.fareBasisCodeField;
            }
            set {
                this.fareBasisCodeField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("FareRulesRemark", IsNullable=false)]
        public FareRulesRemarksFareRulesRemark3[] FareRulesRemarks {
            get {
                return this.fareRulesRemarksField;
            }
            set {
                this.fareRulesRemarksField = value;
            }
        }
        
        /// <remarks/>
        public string FareBasisCityPair {
            get {
                return this.fareBasisCityPairField;
            }
            set {
                this.fareBasisCityPairField = value;
            }
        }

        /// <remarks/>
        public string RBD {
            get {
                return this.rBDField;
            }
            set {
                this.rBDField = value;
            }
        }
        
        /// <remarks/>
        public FareComponentTypeFareBasisCabinType3 CabinType {
            get {
                return this.cabinTypeField;
            }
            set {
                this.cabinTypeField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCode", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class FareBasisCode3 : FareBasisCodeType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareBasisCodeType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareBasisCodeType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FareBasisCodeType3 {
        
        private string codeField;
        
        private string applicationField;
        
        private string refsField;
        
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
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FareRulesRemarksFareRulesRemark3 {
        
        private string categoryField;
        
        private string textField;
        
        private string refsField;
        
        /// <remarks/>
        public string Category {
            get {
                return this.categoryField;
            }
            set {
                this.categoryField = value;
            }
        }
        
        /// <remarks/>
        public string Text {
            get {
                return this.textField;
            }
            set {
                this.textField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class FareComponentTypeFareBasisCabinType3 {
        
        private string cabinTypeCodeField;
        
        private string cabinTypeNameField;
        
        /// <remarks/>
        public string CabinTypeCode {
            get {
                return this.cabinTypeCodeField;
            }
            set {
                this.cabinTypeCodeField = value;
            }
        }
        
        /// <remarks/>
        public string CabinTypeName {
            get {
                return this.cabinTypeNameField;
            }
            set {
                this.cabinTypeNameField = value;
            }
        }
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesig", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class TicketDesig3 : TicketDesignatorType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TicketDesignatorType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("TicketDesignatorType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class TicketDesignatorType3 {
        
        private string applicationField;
        
        private string valueField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Application {
            get {
                return this.applicationField;
            }
            set {
                this.applicationField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRules", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class FareRules3 : FareRulesType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareRulesType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareRulesType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class FareRulesType3 {
        
        private Penalty3 penaltyField;
        
        private CorporateFare3 corporateFareField;
        
        private FareRulesTypeAdvanceStay3 advanceStayField;
        
        private FareRulesTypeTicketing6 ticketingField;
        
        private Remarks3 remarksField;
        
        private string refsField;
        
        /// <remarks/>
        public Penalty3 Penalty {
            get {
                return this.penaltyField;
            }
            set {
                this.penaltyField = value;
            }
        }
        
        /// <remarks/>
        public CorporateFare3 CorporateFare {
            get {
                return this.corporateFareField;
            }
            set {
                this.corporateFareField = value;
            }
        }
        
        /// <remarks/>
        public FareRulesTypeAdvanceStay3 AdvanceStay {
            get {
                return this.advanceStayField;
            }
            set {
                this.advanceStayField = value;
            }
        }
        
        /// <remarks/>
        public FareRulesTypeTicketing6 Ticketing {
            get {
                return this.ticketingField;
            }
            set {
                this.ticketingField = value;
            }
        }
        
        /// <remarks/>
        public Remarks3 Remarks {
            get {
                return this.remarksField;
            }
            set {
                this.remarksField = value;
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

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("Penalty", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
    public partial class Penalty3 : PenaltyDetailType3 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyDetailType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyDetailType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    public partial class PenaltyDetailType3 : PenaltyType4 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://eltatra.com/flx/FareRulesRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderPenaltyType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferPenaltyType3))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType3))]
    public partial class PenaltyType4 {
        
        private PenaltyTypeApplicableFeeRemarks3 applicableFeeRemarksField;
        
        private PenaltyTypeDetail6[] detailsField;
        
        private bool cancelFeeIndField;
        
        private bool cancelFeeIndFieldSpecified;
        
        private bool changeFeeIndField;
        
        private bool changeFeeIndFieldSpecified;
        
        private bool refundableIndField;
        
        private bool refundableIndFieldSpecified;
        
        private bool reuseIndField;
        
        private bool reuseIndFieldSpecified;
        
        private bool upgradeFeeIndField;
        
        private bool upgradeFeeIndFieldSpecified;
        
        private string refsField;
        
        private string objectKeyField;
        
        /// <remarks/>
        public PenaltyTypeApplicableFeeRemarks3 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public PenaltyTypeDetail6[] Details {
            get {
                return this.detailsField;
            }
            set {
                this.detailsField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool CancelFeeInd {
            get {
                return this.cancelFeeIndField;
            }
            set {
                this.cancelFeeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CancelFeeIndSpecified {
            get {
                return this.cancelFeeIndFieldSpecified;
            }
            set {
                this.cancelFeeIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ChangeFeeInd {
            get {
                return this.changeFeeIndField;
            }
            set {
                this.changeFeeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ChangeFeeIndSpecified {
            get {
                return this.changeFeeIndFieldSpecified;
            }
            set {
                this.changeFeeIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundableInd {
            get {
                return this.refundableIndField;
            }
            set {
                this.refundableIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundableIndSpecified {
            get {
                return this.refundableIndFieldSpecified;
            }
            set {
                this.refundableIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ReuseInd {
            get {
                return this.reuseIndField;
            }
            set {
                this.reuseIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ReuseIndSpecified {
            get {
                return this.reuseIndFieldSpecified;
            }
            set {
                this.reuseIndFieldSpecified = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool UpgradeFeeInd {
            get {
                return this.upgradeFeeIndField;
            }
            set {
                this.upgradeFeeIndField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpgradeFeeIndSpecified {
            get {
                return this.upgradeFeeIndFieldSpecified;
            }
            set {
                this.upgradeFeeIndFieldSpecified = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
    public partial class PenaltyTypeApplicableFeeRemarks3 : RemarkType3 {
    }
}
