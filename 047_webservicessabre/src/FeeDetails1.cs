namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc")]
[System.Xml.Serialization.XmlRoot("Fee.Details", Namespace="http://www.sabre.com/ns/Ticketing/EDoc", IsNullable=true)]
public partial class FeeDetails1 {
    
    public AmountBasic1 Base;
    
    public AmountBasic1 Equivalent;
    
    public AmountBasic1 TotalTax;
    
    public AmountBasic1 Total;
    
    public AmountBasicBankerSellingRate Filed;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int quantity;
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool quantitySpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute(DataType="integer")]
    public string coupon;
}
