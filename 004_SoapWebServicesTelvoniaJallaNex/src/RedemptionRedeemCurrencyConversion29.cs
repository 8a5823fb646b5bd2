using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class RedemptionRedeemCurrencyConversion29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string From;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string To;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public decimal Rate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RateSpecified;
}
