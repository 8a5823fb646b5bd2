using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TotalFareTransactionType", Namespace = "http://eltatra.com/flx/OrderCancelRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TotalFareTransactionType", Namespace = "http://eltatra.com/flx/OrderCancelRQ", IsNullable = true)]
    public class TotalFareTransactionType7
    {
        private TotalFareTransactionTypeAmount7 amountField;
        private FareAmountType6 amountTypeField;
        private bool amountTypeFieldSpecified;
        private CouponPurposeListType6 purposeField;
        private bool purposeFieldSpecified;
        private decimal equivRateField;
        private bool equivRateFieldSpecified;
        private string reissueSeqNbrField;
        
        /// <remarks/>
        public TotalFareTransactionTypeAmount7 Amount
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

        /// <remarks/>
        public FareAmountType6 AmountType
        {
            get
            {
                return this.amountTypeField;
            }
            set
            {
                this.amountTypeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AmountTypeSpecified
        {
            get
            {
                return this.amountTypeFieldSpecified;
            }
            set
            {
                this.amountTypeFieldSpecified = value;
            }
        }

        /// <remarks/>
        public CouponPurposeListType6 Purpose
        {
            get
            {
                return this.purposeField;
            }
            set
            {
                this.purposeField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool PurposeSpecified
        {
            get
            {
                return this.purposeFieldSpecified;
            }
            set
            {
                this.purposeFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public decimal EquivRate
        {
            get
            {
                return this.equivRateField;
            }
            set
            {
                this.equivRateField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EquivRateSpecified
        {
            get
            {
                return this.equivRateFieldSpecified;
            }
            set
            {
                this.equivRateFieldSpecified = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ReissueSeqNbr
        {
            get
            {
                return this.reissueSeqNbrField;
            }
            set
            {
                this.reissueSeqNbrField = value;
            }
        }
    }
}
