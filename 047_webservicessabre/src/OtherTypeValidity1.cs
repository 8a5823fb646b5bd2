namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class OtherTypeValidity1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public System.DateTime from;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool fromSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public System.DateTime to;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool toSpecified;
    }
}
