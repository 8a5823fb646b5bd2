namespace SoapWebServices.Telvonia.Ndc {
    
    
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("AircraftCode", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class AircraftCode19 : AircraftCodeType19 {
    }
}
