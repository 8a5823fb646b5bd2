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
    [XmlTypeAttribute(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    public class EncSchemeTypeDetail7
    {
        private EncSchemeTypeDetailSupportedDomain7[] supportedDomainField;
        private string schemeNameField;
        private string schemePurposeField;
        private string scheme_URIField;
        private string schemeVersionField;

        [XmlElementAttribute("SupportedDomain")]
        public EncSchemeTypeDetailSupportedDomain7[] SupportedDomain
        {
            get
            {
                return this.supportedDomainField;
            }
            set
            {
                this.supportedDomainField = value;
            }
        }

        [XmlAttributeAttribute]
        public string SchemeName
        {
            get
            {
                return this.schemeNameField;
            }
            set
            {
                this.schemeNameField = value;
            }
        }

        [XmlAttributeAttribute]
        public string SchemePurpose
        {
            get
            {
                return this.schemePurposeField;
            }
            set
            {
                this.schemePurposeField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "anyURI")]
        public string Scheme_URI
        {
            get
            {
                return this.scheme_URIField;
            }
            set
            {
                this.scheme_URIField = value;
            }
        }

        [XmlAttributeAttribute]
        public string SchemeVersion
        {
            get
            {
                return this.schemeVersionField;
            }
            set
            {
                this.schemeVersionField = value;
            }
        }
    }
}
