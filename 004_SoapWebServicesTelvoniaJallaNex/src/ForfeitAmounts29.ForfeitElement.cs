using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("ForfeitAmounts", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class ForfeitAmounts29 {
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string Amount;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ForfeitFareAmount;

    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ForfeitTaxAmount;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="integer")]
    public string ForfeitTotalAmount;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string NumberOfDecimals;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllowPenaltyInResidualFare;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllowPenaltyInResidualTaxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllowForfeitBSPExchange;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllowResidualTaxesInADCTaxes;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AllowHigherTaxesInResidual;
}
