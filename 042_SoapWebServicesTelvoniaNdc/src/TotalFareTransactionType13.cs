using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public class TotalFareTransactionType13 {
        
        private TotalFareTransactionTypeAmount13 amountField;
        
        private FareAmountType12 amountTypeField;
        
        private bool amountTypeFieldSpecified;
        
        private CouponPurposeListType12 purposeField;
        
        private bool purposeFieldSpecified;
        
        private decimal equivRateField;
        
        private bool equivRateFieldSpecified;
        
        private string reissueSeqNbrField;

        public TotalFareTransactionTypeAmount13 Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }

        public FareAmountType12 AmountType {
            get {
                return this.amountTypeField;
            }
            set {
                this.amountTypeField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified {
            get {
                return this.amountTypeFieldSpecified;
            }
            set {
                this.amountTypeFieldSpecified = value;
            }
        }

        public CouponPurposeListType12 Purpose {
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
