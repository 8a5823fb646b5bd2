namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderPenaltyType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OfferPenaltyType5))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PenaltyDetailType5))]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PenaltyType", Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("PenaltyType", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=true)]
    public partial class PenaltyType6 {
        private PenaltyTypeApplicableFeeRemarks5 applicableFeeRemarksField;
        private PenaltyTypeDetail10[] detailsField;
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
        public PenaltyTypeApplicableFeeRemarks5 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Detail", IsNullable=false)]
        public PenaltyTypeDetail10[] Details {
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public partial class PenaltyTypeApplicableFeeRemarks5 : RemarkType5 {
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public partial class PenaltyTypeDetail10 {
        private string typeField;
        private string applicationField;
        private PenaltyTypeDetailAmount5[] amountsField;
        private string refsField;
        /// <remarks/>
        public string Type {
            get {
                return this.typeField;
            }
            set {
                this.typeField = value;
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
        [System.Xml.Serialization.XmlArrayItemAttribute("Amount", IsNullable=false)]
        public PenaltyTypeDetailAmount5[] Amounts {
            get {
                return this.amountsField;
            }
            set {
                this.amountsField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    public partial class PenaltyTypeDetailAmount5 {
        private object itemField;
        private string amountApplicationField;
        private PenaltyTypeDetailAmountApplicableFeeRemarks5 applicableFeeRemarksField;
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("CurrencyAmountValue", typeof(CurrencyAmountValue5))]
        [System.Xml.Serialization.XmlElementAttribute("PercentageValue", typeof(decimal))]
        public object Item {
            get {
                return this.itemField;
            }
            set {
                this.itemField = value;
            }
        }
        /// <remarks/>
        public string AmountApplication {
            get {
                return this.amountApplicationField;
            }
            set {
                this.amountApplicationField = value;
            }
        }
        /// <remarks/>
        public PenaltyTypeDetailAmountApplicableFeeRemarks5 ApplicableFeeRemarks {
            get {
                return this.applicableFeeRemarksField;
            }
            set {
                this.applicableFeeRemarksField = value;
            }
        }
    }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OfferPriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("CurrencyAmountValue", Namespace="http://eltatra.com/flx/OfferPriceRS", IsNullable=false)]
    public partial class CurrencyAmountValue5 : CurrencyAmountOptType5 {
    }
}
