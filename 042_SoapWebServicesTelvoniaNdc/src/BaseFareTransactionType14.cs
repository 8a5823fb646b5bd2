using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "BaseFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [XmlRootAttribute("BaseFareTransactionType", Namespace = "http://eltatra.com/flx/OrderReshopRS", IsNullable = true)]
    public class BaseFareTransactionType14
    {
        private BaseFareTransactionTypeAmount14 amountField;

        private FareAmountType14 amountTypeField;

        private bool amountTypeFieldSpecified;

        private CouponPurposeListType14 purposeField;

        private bool purposeFieldSpecified;

        public BaseFareTransactionTypeAmount14 Amount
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
    }
}
