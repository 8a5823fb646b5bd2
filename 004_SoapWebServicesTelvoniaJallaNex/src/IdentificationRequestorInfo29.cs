using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class IdentificationRequestorInfo29 {
    
    public IdentificationRequestorInfoUserInfo29 UserInfo;
    
    public IdentificationRequestorInfoAccountInfo29 AccountInfo;
    
    public IdentificationRequestorInfoSourceInfo29 SourceInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorIATA;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorTIDS;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReportingAgency;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocStock;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorPW;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RequestorType;
}
