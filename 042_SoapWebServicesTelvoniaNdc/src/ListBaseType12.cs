namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ListBaseType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("ListBaseType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AugPointListType12))]
    public partial class ListBaseType12
    {
        
        private string listTokenField;
        
        private string ownerField;
        
        private string seqField;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ListToken
        {
            get
            {
                return this.listTokenField;
            }
            set
            {
                this.listTokenField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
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
