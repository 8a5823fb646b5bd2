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
    [XmlTypeAttribute(TypeName = "EncSchemeType", Namespace = "http://eltatra.com/flx/OrderCancelRS")]
    [XmlRootAttribute("EncSchemeType", Namespace = "http://eltatra.com/flx/OrderCancelRS", IsNullable = true)]
    public class EncSchemeType7
    {
        private EncSchemeTypeDetail7 detailField;
        private EncSchemeTypeMetadata7 metadataField;
        private string keyField;
        private string ownerCodeField;
        private string ownerTypeField;
        private string ownerNameField;
        private string schemeTokenField;

        public EncSchemeTypeDetail7 Detail
        {
            get
            {
                return this.detailField;
            }
            set
            {
                this.detailField = value;
            }
        }

        public EncSchemeTypeMetadata7 Metadata
        {
            get
            {
                return this.metadataField;
            }
            set
            {
                this.metadataField = value;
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
        public string OwnerCode
        {
            get
            {
                return this.ownerCodeField;
            }
            set
            {
                this.ownerCodeField = value;
            }
        }

        [XmlAttributeAttribute]
        public string OwnerType
        {
            get
            {
                return this.ownerTypeField;
            }
            set
            {
                this.ownerTypeField = value;
            }
        }

        [XmlAttributeAttribute]
        public string OwnerName
        {
            get
            {
                return this.ownerNameField;
            }
            set
            {
                this.ownerNameField = value;
            }
        }

        [XmlAttributeAttribute]
        public string SchemeToken
        {
            get
            {
                return this.schemeTokenField;
            }
            set
            {
                this.schemeTokenField = value;
            }
        }
    }
}
