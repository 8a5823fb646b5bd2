namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class LodgingPOSTypeSourceRequestorID {
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string Id;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string IdContext;
    }
}
