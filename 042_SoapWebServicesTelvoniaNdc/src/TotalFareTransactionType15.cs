using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TotalFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("TotalFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class TotalFareTransactionType15
    {
        private TotalFareTransactionTypeAmount15 amountField;

        private FareAmountType14 amountTypeField;

        private bool amountTypeFieldSpecified;

        private CouponPurposeListType14 purposeField;

        private bool purposeFieldSpecified;

        private decimal equivRateField;

        private bool equivRateFieldSpecified;

        private string reissueSeqNbrField;

        public TotalFareTransactionTypeAmount15 Amount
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

        public FareAmountType14 AmountType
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

        [XmlIgnoreAttribute()]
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

        public CouponPurposeListType14 Purpose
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

        [XmlIgnoreAttribute()]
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

        [XmlAttributeAttribute()]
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

        [XmlIgnoreAttribute()]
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

        [XmlAttributeAttribute()]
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
