namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="EquivFareTransactionType", AnonymousType=false, Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("EquivFareTransactionType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public partial class EquivFareTransactionType13 {
        
        private EquivFareTransactionTypeAmount13 amountField;
        
        private CouponPurposeListType13 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        public EquivFareTransactionTypeAmount13 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        public CouponPurposeListType13 Purpose {
            get {
                return this.purposeField;
            }
            set {
                this.purposeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified {
            get {
                return this.purposeFieldSpecified;
            }
            set {
                this.purposeFieldSpecified = value;
            }
        }
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate {
            get {
                return this.equivRateField;
            }
            set {
                this.equivRateField = value;
            }
        }
        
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
