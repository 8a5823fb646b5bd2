namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderListRS")]
    public partial class NamedAssocTypeNamedAssoc12
    {
        
        private NamedAssocTypeNamedAssocGroup12[] groupField;
        
        private NamedAssocTypeNamedAssocList12[] listField;
        
        private NamedAssocTypeNamedAssocUniqueKeyID12[] uniqueKeyIDField;
        
        private string targetField;
        
        private string keyRefField;
        
        private string fromField;
        
        private string seqField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("Group")]
        public NamedAssocTypeNamedAssocGroup12[] Group
        {
            get
            {
                return this.groupField;
            }
            set
            {
                this.groupField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("List")]
        public NamedAssocTypeNamedAssocList12[] List
        {
            get
            {
                return this.listField;
            }
            set
            {
                this.listField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("UniqueKeyID")]
        public NamedAssocTypeNamedAssocUniqueKeyID12[] UniqueKeyID
        {
            get
            {
                return this.uniqueKeyIDField;
            }
            set
            {
                this.uniqueKeyIDField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Target
        {
            get
            {
                return this.targetField;
            }
            set
            {
                this.targetField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="IDREFS")]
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

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string From
        {
            get
            {
                return this.fromField;
            }
            set
            {
                this.fromField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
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
