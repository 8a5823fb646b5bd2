using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("Departure", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class Departure29 {
    
    public string AirportCode;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime Date;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DateSpecified;
    
    public string Time;
    
    public string Terminal;
    
    public string AirportName;
}
