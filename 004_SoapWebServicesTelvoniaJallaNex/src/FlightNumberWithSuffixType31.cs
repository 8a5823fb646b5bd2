using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("FlightNumberWithSuffixType", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=true)]
public class FlightNumberWithSuffixType31 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public FlightNumberWithSuffixTypeSuffix31 Suffix;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SuffixSpecified;
    
    [System.Xml.Serialization.XmlTextAttribute(DataType="integer")]
    public string Value;
}
