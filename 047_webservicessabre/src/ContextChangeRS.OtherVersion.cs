namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://webservices.sabre.com/sabreXML/2011/10", IsNullable = false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContextChangeRS
    {
        [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
        public ApplicationResults1 ApplicationResults;
        public ContextChangeRSSecurityToken SecurityToken;
        [System.Xml.Serialization.XmlElementAttribute("Text")]
        public string[] Text;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
