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
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSize
    {

        private MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSizeApplication applicationField;

        private bool applicationFieldSpecified;

        private decimal size_cmField;

        private bool size_cmFieldSpecified;

        private decimal size_inField;

        private bool size_inFieldSpecified;

        public MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsSizeApplication application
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

        public decimal size_cm
        {
            get
            {
                return this.size_cmField;
            }
            set
            {
                this.size_cmField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size_cmSpecified
        {
            get
            {
                return this.size_cmFieldSpecified;
            }
            set
            {
                this.size_cmFieldSpecified = value;
            }
        }

        public decimal size_in
        {
            get
            {
                return this.size_inField;
            }
            set
            {
                this.size_inField = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool size_inSpecified
        {
            get
            {
                return this.size_inFieldSpecified;
            }
            set
            {
                this.size_inFieldSpecified = value;
            }
        }
    }
}
