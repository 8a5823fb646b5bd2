using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class RedemptionRedeemRequiredAmount29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RedemptionRedeemRequiredAmountUnit29 Unit;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
