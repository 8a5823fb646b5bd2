using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class RedemptionRedeemRedemptionAmountCalc29 {
    
    [System.Xml.Serialization.XmlElementAttribute("SegmentIDRef")]
    public RedemptionRedeemRedemptionAmountCalcSegmentIDRef29[] SegmentIDRef;
    
    public RedemptionRedeemRedemptionAmountCalcOperation58 Operation;
    
    public string Description;
}
