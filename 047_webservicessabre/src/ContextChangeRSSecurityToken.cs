namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ContextChangeRSSecurityToken
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool Updated;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UpdatedSpecified;
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
