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
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weight
    {

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weightApplication applicationField;

        private bool applicationFieldSpecified;

        private decimal weight_kgField;

        private bool weight_kgFieldSpecified;

        private string weight_lbField;

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsFree_bagsTotal_weightApplication application
        {
            get
            {
                return this.applicationField;
            }
            set
            {
                this.applicationField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool applicationSpecified
        {
            get
            {
                return this.applicationFieldSpecified;
            }
            set
            {
                this.applicationFieldSpecified = value;
            }
        }

        public decimal weight_kg
        {
            get
            {
                return this.weight_kgField;
            }
            set
            {
                this.weight_kgField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool weight_kgSpecified
        {
            get
            {
                return this.weight_kgFieldSpecified;
            }
            set
            {
                this.weight_kgFieldSpecified = value;
            }
        }

        public string weight_lb
        {
            get
            {
                return this.weight_lbField;
            }
            set
            {
                this.weight_lbField = value;
            }
        }
    }
}
