namespace SoapWebServices.Telvonia.JallaNex {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/EMDImageRS")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://eltatra.com/flx/EMDImageRS", IsNullable=false)]
    public partial class EMDImageRS {
        
        [System.Xml.Serialization.XmlElementAttribute("EMDImage")]
        public EMDImage61[] EMDImage;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Version;
    }
}
