namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC")]
[System.Xml.Serialization.XmlRoot("Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/DC", IsNullable=true)]
public partial class FeeDetails {
    
    public AmountBasic Base;
    
    public AmountBasic Equivalent;
    
    public AmountBasic TotalTax;
    
    public AmountBasic Total;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int quantity;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantitySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string taxCalculation;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string coupon;
}
