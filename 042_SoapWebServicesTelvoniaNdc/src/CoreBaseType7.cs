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
    [XmlTypeAttribute(TypeName = "CoreBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("CoreBaseType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    [XmlIncludeAttribute(typeof(LinkFormattedType7))]
    [XmlIncludeAttribute(typeof(PolicyType8))]
    public class CoreBaseType7
    {
        private AugPointAssocType7 augPointAssocsField;
        private string keyField;
        private string ownerField;
        private string seqField;

        public AugPointAssocType7 AugPointAssocs
        {
            get
            {
                return this.augPointAssocsField;
            }
            set
            {
                this.augPointAssocsField = value;
            }
        }

        [XmlAttributeAttribute(DataType = "ID")]
        public string Key
        {
            get
            {
                return this.keyField;
            }
            set
            {
                this.keyField = value;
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
