using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class POIDistance29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public POIDistancePOIType29 POIType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string POIName;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public decimal Value;
}
