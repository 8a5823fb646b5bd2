namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="FeeDetails.Misc", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
[System.Xml.Serialization.XmlInclude(typeof(FeeDetailsTotal))]
[System.Xml.Serialization.XmlRoot("FeeDetails.Misc", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
public partial class FeeDetailsMisc {
    
    public Amount2 Base;
    
    public Amount2 Equiv;
    
    public Amount2 TotalTax;
    
    public Amount2 Total;
    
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
