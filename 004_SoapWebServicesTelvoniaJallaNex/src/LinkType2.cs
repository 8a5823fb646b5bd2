namespace SoapWebServices.Telvonia.JallaNex
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "LinkType", Namespace = "http://eltatra.com/flx/ServicePriceRS")]
    [System.Xml.Serialization.XmlRootAttribute("LinkType", Namespace = "http://eltatra.com/flx/ServicePriceRS", IsNullable = true)]
    public partial class LinkType2
    {
        [System.Xml.Serialization.XmlElementAttribute(DataType = "anyURI")]
        public string LinkAddress;

        [System.Xml.Serialization.XmlArrayAttribute()]
        [System.Xml.Serialization.XmlArrayItemAttribute("Text", IsNullable = false)]
        public string[] LinkText;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LinkID;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Caption;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Type;
    }
}
