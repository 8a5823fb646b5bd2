namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquivFareTransactionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFareTransactionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class EquivFareTransactionType9 {
        private EquivFareTransactionTypeAmount9 amountField;

        private CouponPurposeListType9 purposeField;

        private bool purposeFieldSpecified;

        private decimal equivRateField;

        private bool equivRateFieldSpecified;

        /// <remarks/>
        public EquivFareTransactionTypeAmount9 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public CouponPurposeListType9 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified {
            get {
                return this.equivRateFieldSpecified;
            }
            set {
                this.equivRateFieldSpecified = value;
            }
        }
    }
}
