namespace SoapWebServices.Telvonia.Ndc {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CardQualifierType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CardQualifierType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    public partial class CardQualifierType12
    {
        private string typeField;

        private string iIN_NumberField;

        private CurrencyAmountOptType12 amountField;

        private CurrCode13 currCodeField;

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
        public CurrencyAmountOptType12 Amount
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
        public CurrCode13 CurrCode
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
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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
