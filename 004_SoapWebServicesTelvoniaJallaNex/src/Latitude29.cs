using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class Latitude29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public LatitudeSign29 Sign;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SignSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
