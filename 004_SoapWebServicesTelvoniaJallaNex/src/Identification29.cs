using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("Identification", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class Identification29 {
    
    public IdentificationRequestorInfo29 RequestorInfo;
    
    [System.Xml.Serialization.XmlElementAttribute("AggregatorInfo")]
    public IdentificationAggregatorInfo29[] AggregatorInfo;
    
    public IdentificationExternalAuthenticationData29 ExternalAuthenticationData;
}
