using System;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CardQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
    [System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace = "http://eltatra.com/flx/OrderChangeRQ", IsNullable = true)]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [Serializable()]
    public class CardQualifierType8
    {

        private string typeField;

        private string iIN_NumberField;

        private CurrencyAmountOptType8 amountField;

        private CurrCode9 currCodeField;

        private string refsField;

        private bool isPercentIndField;

        private bool isPercentIndFieldSpecified;

        /// <remarks/>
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

        /// <remarks/>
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

        /// <remarks/>
        public CurrencyAmountOptType8 Amount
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
        public CurrCode9 CurrCode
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "IDREFS")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
