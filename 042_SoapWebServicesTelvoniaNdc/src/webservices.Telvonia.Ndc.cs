namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class DetailCurrencyPriceTypeDetailsDetail19 {
        
        private CurrencyAmountOptType19 subTotalField;
        
        private string applicationField;
        
        private string refsField;
        
        private bool refundIndField;

        private bool refundIndFieldSpecified;

        /// <remarks/>
        public CurrencyAmountOptType19 SubTotal {
            get {
                return this.subTotalField;
            }
            set {
                this.subTotalField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class DetailCurrencyPriceTypeTaxes19 : TaxDetailType20 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class DetailCurrencyPriceTypeFees19 : FeeSurchargeType29 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FeeSurchargeType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class FeeSurchargeType29 {
        
        private FeeSurchargeTypeTotal19 totalField;
        
        private FeeSurchargeTypeFee19[] breakdownField;
        
        private string refsField;
        
        /// <remarks/>
        public FeeSurchargeTypeTotal19 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable=false)]
        public FeeSurchargeTypeFee19[] Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class FeeSurchargeTypeTotal19 : CurrencyAmountOptType19 {
        
        private bool refundIndField;

        private bool refundIndFieldSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool refundIndSpecified {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    public partial class FeeSurchargeTypeFee19 {
        
        private CurrencyAmountOptType19 amountField;
        
        private CurrencyAmountOptType19 localAmountField;
        
        private string designatorField;
        
        private string descriptionField;
        
        private string natureField;
        
        private string refsField;
        
        private bool approxIndField;

        private bool approxIndFieldSpecified;

        private bool refundIndField;

        private bool refundIndFieldSpecified;

        /// <remarks/>
        public CurrencyAmountOptType19 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        /// <remarks/>
        public CurrencyAmountOptType19 LocalAmount {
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
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType19))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCoreType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class PriceCoreType19 {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("EncodedCurrencyPrice", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class EncodedCurrencyPrice19 : EncodedPriceType19 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFiledIn", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class FareFiledIn19 : FareFilingType19 {
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="FareFilingType", Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("FareFilingType", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=true)]
    public partial class FareFilingType19 {
        
        private CurrencyAmountOptType19 baseAmountField;
        
        private decimal nUC_AmountField;

        private bool nUC_AmountFieldSpecified;

        private string exchangeRateField;
        
        private string ticketBulkMaskField;
        
        private FiledFare19 filedFareField;
        
        private string refsField;

        /// <remarks/>
        public CurrencyAmountOptType19 BaseAmount {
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
        public FiledFare19 FiledFare {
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
}
