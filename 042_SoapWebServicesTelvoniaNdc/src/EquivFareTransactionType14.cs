using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "EquivFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("EquivFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class EquivFareTransactionType14
    {
        private EquivFareTransactionTypeAmount14 amountField;

        private CouponPurposeListType14 purposeField;

        private bool purposeFieldSpecified;

        private decimal equivRateField;

        private bool equivRateFieldSpecified;

        public EquivFareTransactionTypeAmount14 Amount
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
    }
}
