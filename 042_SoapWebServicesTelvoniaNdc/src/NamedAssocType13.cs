namespace SoapWebServices.Telvonia.Ndc
{
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "NamedAssocType", Namespace = "http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("NamedAssocType", Namespace = "http://eltatra.com/flx/OrderReshopRQ", IsNullable = true)]
    public partial class NamedAssocType13
    {
        private NamedAssocTypeNamedAssoc13[] namedAssocField;

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("NamedAssoc")]
        public NamedAssocTypeNamedAssoc13[] NamedAssoc
        {
            get
            {
                return this.namedAssocField;
            }
            set
            {
                this.namedAssocField = value;
            }
        }
    }
}
