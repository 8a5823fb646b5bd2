using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderReshopRS")]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    public class PaymentCardTypeSurcharge14
    {
        private CurrencyAmountOptType14 amountField;

        private decimal percentageValueField;

        private bool percentageValueFieldSpecified;

        public CurrencyAmountOptType14 Amount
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

        public decimal PercentageValue
        {
            get
            {
                return this.percentageValueField;
            }
            set
            {
                this.percentageValueField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool PercentageValueSpecified
        {
            get
            {
                return this.percentageValueFieldSpecified;
            }
            set
            {
                this.percentageValueFieldSpecified = value;
            }
        }
    }
}
