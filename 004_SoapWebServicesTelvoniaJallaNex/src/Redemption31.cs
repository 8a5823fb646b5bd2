using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("Redemption", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class Redemption31 {
    
    [System.Xml.Serialization.XmlElementAttribute("Redeem")]
    public RedemptionRedeem29[] Redeem;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RedemptionRequired29 Required;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RequiredSpecified;
}
