using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.CodeDom.Compiler;

namespace SoapWebServices.Telvonia.Ndc
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://ndc.eltatra.com/aug")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaChannelResponseMediaInfoMediaAttributesUTABag_limitsPaid_bagsAttributes
    {

        private string cxrField;

        private string seq_noField;

        private string service_typeField;

        private string sub_codeField;

        public string cxr
        {
            get
            {
                return this.cxrField;
            }
            set
            {
                this.cxrField = value;
            }
        }

        public string seq_no
        {
            get
            {
                return this.seq_noField;
            }
            set
            {
                this.seq_noField = value;
            }
        }

        public string service_type
        {
            get
            {
                return this.service_typeField;
            }
            set
            {
                this.service_typeField = value;
            }
        }

        public string sub_code
        {
            get
            {
                return this.sub_codeField;
            }
            set
            {
                this.sub_codeField = value;
            }
        }
    }
}
