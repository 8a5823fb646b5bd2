namespace SoapWebServices.Telvonia.Ndc {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderViewRS")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderViewRS", IsNullable=true)]
    public partial class TotalFareTransactionType10 {
        private TotalFareTransactionTypeAmount10 amountField;

        private FareAmountType9 amountTypeField;

        private bool amountTypeFieldSpecified;

        private CouponPurposeListType9 purposeField;

        private bool purposeFieldSpecified;

        private decimal equivRateField;

        private bool equivRateFieldSpecified;

        private string reissueSeqNbrField;

        /// <remarks/>
        public TotalFareTransactionTypeAmount10 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        /// <remarks/>
        public FareAmountType9 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueSeqNbr {
            get {
                return this.reissueSeqNbrField;
            }
            set {
                this.reissueSeqNbrField = value;
            }
        }
    }
}
