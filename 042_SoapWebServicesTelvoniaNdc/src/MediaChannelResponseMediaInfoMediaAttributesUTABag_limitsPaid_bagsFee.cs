using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFee
    {

        private string amountField;

        private string currency_codeField;

        private string percentageField;

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFeeHigher_lower higher_lowerField;

        private bool higher_lowerFieldSpecified;

        public string amount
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

        public string currency_code
        {
            get
            {
                return this.currency_codeField;
            }
            set
            {
                this.currency_codeField = value;
            }
        }

        public string percentage
        {
            get
            {
                return this.percentageField;
            }
            set
            {
                this.percentageField = value;
            }
        }

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsFeeHigher_lower higher_lower
        {
            get
            {
                return this.higher_lowerField;
            }
            set
            {
                this.higher_lowerField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool higher_lowerSpecified
        {
            get
            {
                return this.higher_lowerFieldSpecified;
            }
            set
            {
                this.higher_lowerFieldSpecified = value;
            }
        }
    }
}
