namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FeeDetails.Misc", Namespace="http://services.sabre.com/STL/v01")]
[System.Xml.Serialization.XmlRoot("FeeDetails.Misc", Namespace="http://services.sabre.com/STL/v01", IsNullable=true)]
public partial class FeeDetailsMisc1 {
    
    public Amount5 Base;
    
    public Amount5 Equiv;
    
    public Amount5 TotalTax;
    
    public Amount5 Total;
    
    [System.Xml.Serialization.XmlElementAttribute(DataType="date")]
    public System.DateTime EffectiveDate;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool EffectiveDateSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int quantity;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantitySpecified;
}
