using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlTypeAttribute(TypeName = "CardQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [XmlRootAttribute("CardQualifierType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    public class CardQualifierType15
    {

        private string typeField;

        private string iIN_NumberField;

        private CurrencyAmountOptType15 amountField;

        private CurrCode16 currCodeField;

        private string refsField;

        private bool isPercentIndField;

        private bool isPercentIndFieldSpecified;

        public string Type
        {
            get
            {
                return this.typeField;
            }
            set
            {
                this.typeField = value;
            }
        }

        public string IIN_Number
        {
            get
            {
                return this.iIN_NumberField;
            }
            set
            {
                this.iIN_NumberField = value;
            }
        }

        public CurrencyAmountOptType15 Amount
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

        public CurrCode16 CurrCode
        {
            get
            {
                return this.currCodeField;
            }
            set
            {
                this.currCodeField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string refs
        {
            get
            {
                return this.refsField;
            }
            set
            {
                this.refsField = value;
            }
        }

        [XmlAttributeAttribute()]
        public bool IsPercentInd
        {
            get
            {
                return this.isPercentIndField;
            }
            set
            {
                this.isPercentIndField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool IsPercentIndSpecified
        {
            get
            {
                return this.isPercentIndFieldSpecified;
            }
            set
            {
                this.isPercentIndFieldSpecified = value;
            }
        }
    }
}
