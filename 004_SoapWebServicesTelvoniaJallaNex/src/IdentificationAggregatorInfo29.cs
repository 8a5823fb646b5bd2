using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class IdentificationAggregatorInfo29 {
    
    public IdentificationAggregatorInfoSourceInfo29 SourceInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorPW;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AggregatorType;
}
