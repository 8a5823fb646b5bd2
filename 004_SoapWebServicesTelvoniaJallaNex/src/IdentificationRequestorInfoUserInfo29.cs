using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
public class IdentificationRequestorInfoUserInfo29 {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserRole;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserPW;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DutyCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SignOn;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string LNIATA;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified)]
    public string DepartmentCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute(Form=System.Xml.Schema.XmlSchemaForm.Qualified, DataType="integer")]
    public string Department;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
