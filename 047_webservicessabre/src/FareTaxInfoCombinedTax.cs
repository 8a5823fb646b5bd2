namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public partial class FareTaxInfoCombinedTax {
    
    public FareTaxInfoCombinedTaxAmount Amount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool paid;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool paidSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool exempt;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool exemptSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool refundable;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool refundableSpecified;
}
