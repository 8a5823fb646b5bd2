namespace SoapWebServices.Telvonia.Ndc {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "FeeSurchargeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("FeeSurchargeType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public partial class FeeSurchargeType27 {
        private FeeSurchargeTypeTotal17 totalField;
        private FeeSurchargeTypeFee17[] breakdownField;
        private string refsField;

        public FeeSurchargeTypeTotal17 Total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Fee", IsNullable = false)]
        public FeeSurchargeTypeFee17[] Breakdown {
            get {
                return this.breakdownField;
            }
            set {
                this.breakdownField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class FeeSurchargeTypeTotal17 : CurrencyAmountOptType17 {
        private bool refundIndField;
        private bool refundIndFieldSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool refundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    public partial class FeeSurchargeTypeFee17 {
        private CurrencyAmountOptType17 amountField;
        private CurrencyAmountOptType17 localAmountField;
        private string designatorField;
        private string descriptionField;
        private string natureField;
        private string refsField;
        private bool approxIndField;
        private bool approxIndFieldSpecified;
        private bool refundIndField;
        private bool refundIndFieldSpecified;

        public CurrencyAmountOptType17 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public CurrencyAmountOptType17 LocalAmount {
            get {
                return this.localAmountField;
            }
            set {
                this.localAmountField = value;
            }
        }

        public string Designator {
            get {
                return this.designatorField;
            }
            set {
                this.designatorField = value;
            }
        }

        public string Description {
            get {
                return this.descriptionField;
            }
            set {
                this.descriptionField = value;
            }
        }

        public string Nature {
            get {
                return this.natureField;
            }
            set {
                this.natureField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundInd {
            get {
                return this.refundIndField;
            }
            set {
                this.refundIndField = value;
            }
        }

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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(DetailCurrencyPriceType17))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PriceCoreType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCoreType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRS", IsNullable = true)]
    public partial class PriceCoreType17 {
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

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs {
            get {
                return this.refsField;
            }
            set {
                this.refsField = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool ApproxInd {
            get {
                return this.approxIndField;
            }
            set {
                this.approxIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ApproxIndSpecified {
            get {
                return this.approxIndFieldSpecified;
            }
            set {
                this.approxIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool RefundAllInd {
            get {
                return this.refundAllIndField;
            }
            set {
                this.refundAllIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RefundAllIndSpecified {
            get {
                return this.refundAllIndFieldSpecified;
            }
            set {
                this.refundAllIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool TaxIncludedInd {
            get {
                return this.taxIncludedIndField;
            }
            set {
                this.taxIncludedIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TaxIncludedIndSpecified {
            get {
                return this.taxIncludedIndFieldSpecified;
            }
            set {
                this.taxIncludedIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool OtherChargeInd {
            get {
                return this.otherChargeIndField;
            }
            set {
                this.otherChargeIndField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OtherChargeIndSpecified {
            get {
                return this.otherChargeIndFieldSpecified;
            }
            set {
                this.otherChargeIndFieldSpecified = value;
            }
        }

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AutoExchangeInd {
            get {
                return this.autoExchangeIndField;
            }
            set {
                this.autoExchangeIndField = value;
            }
        }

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
}
