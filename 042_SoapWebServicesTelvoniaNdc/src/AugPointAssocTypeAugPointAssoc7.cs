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
    public class AugPointAssocTypeAugPointAssoc7
    {
        private string keyRefField;
        private string ownerField;
        private string seqField;

        [XmlAttributeAttribute(DataType = "IDREFS")]
        public string KeyRef
        {
            get
            {
                return this.keyRefField;
            }
            set
            {
                this.keyRefField = value;
            }
        }

        [XmlAttributeAttribute]
        public string Owner
        {
            get
            {
                return this.ownerField;
            }
            set
            {
                this.ownerField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "integer")]
        public string Seq
        {
            get
            {
                return this.seqField;
            }
            set
            {
                this.seqField = value;
            }
        }
    }
}
