namespace webservices.sabre
{
    using System.Xml.Serialization;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    public partial class RatePlanInclusionDescriptionType {
        
        public string Text;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()] public int Code;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()] public bool CodeSpecified;
    }
}
