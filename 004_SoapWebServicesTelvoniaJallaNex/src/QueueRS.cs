namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class QueueRS {
        
        [System.Xml.Serialization.XmlElementAttribute("Count", typeof(Count1))]
        [System.Xml.Serialization.XmlElementAttribute("List", typeof(List3))]
        public object[] Items;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
