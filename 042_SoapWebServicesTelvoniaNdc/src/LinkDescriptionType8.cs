using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System.Xml.Serialization;
using System;

namespace SoapWebServices.Telvonia.Ndc
{
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [SerializableAttribute()]
    [DebuggerStepThroughAttribute()]
    [DesignerCategoryAttribute("code")]
    [XmlTypeAttribute(TypeName = "LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("LinkDescriptionType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class LinkDescriptionType8
    {
        private LinkFormattedType7[] linksField;
        private string[] textsField;
        private string langCodeField;
        private System.DateTime timestampField;
        private bool timestampFieldSpecified;
        private string titleField;

        [XmlArrayItemAttribute("Link", IsNullable = false)]
        public LinkFormattedType7[] Links
        {
            get
            {
                return this.linksField;
            }
            set
            {
                this.linksField = value;
            }
        }

        [XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] Texts
        {
            get
            {
                return this.textsField;
            }
            set
            {
                this.textsField = value;
            }
        }

        [XmlAttributeAttribute]
        public string LangCode
        {
            get
            {
                return this.langCodeField;
            }
            set
            {
                this.langCodeField = value;
            }
        }

        [XmlAttributeAttribute]
        public System.DateTime Timestamp
        {
            get
            {
                return this.timestampField;
            }
            set
            {
                this.timestampField = value;
            }
        }

        [XmlIgnoreAttribute()]
        public bool TimestampSpecified
        {
            get
            {
                return this.timestampFieldSpecified;
            }
            set
            {
                this.timestampFieldSpecified = value;
            }
        }

        [XmlAttributeAttribute]
        public string Title
        {
            get
            {
                return this.titleField;
            }
            set
            {
                this.titleField = value;
            }
        }
    }
}
