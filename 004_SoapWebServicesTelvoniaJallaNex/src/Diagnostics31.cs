using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("Diagnostics", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class Diagnostics31 {
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string ID;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
