namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="Fare.TaxInfo", Namespace="http://services.sabre.com/sp/pd/v3_5")]
public partial class FareTaxInfo1 {
    
    [System.Xml.Serialization.XmlElementAttribute("CombinedTax")]
    public FareTaxInfoCombinedTax1[] CombinedTax;
    
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public FareTaxInfoTax1[] Tax;
    
    [System.Xml.Serialization.XmlElementAttribute("Airport")]
    public FareTaxInfoAirport1[] Airport;
    
    [System.Xml.Serialization.XmlElementAttribute("Domestic")]
    public FareTaxInfoDomestic1[] Domestic;
}
