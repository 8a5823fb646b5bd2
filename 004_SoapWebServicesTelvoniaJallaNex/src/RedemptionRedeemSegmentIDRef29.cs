using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class RedemptionRedeemSegmentIDRef29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ONPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OFFPoint;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RefType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ClassOfService;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public RedemptionRedeemSegmentIDRefCabin29 Cabin;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CabinSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FlightOperator;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string FareBasisCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TicketDesignator;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string BrandCode;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
