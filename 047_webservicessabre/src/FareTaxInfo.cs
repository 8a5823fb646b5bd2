namespace webservices.sabre;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(TypeName="Fare.TaxInfo", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public partial class FareTaxInfo {
    
    [System.Xml.Serialization.XmlElementAttribute("CombinedTax")]
    public FareTaxInfoCombinedTax[] CombinedTax;
    
    [System.Xml.Serialization.XmlElementAttribute("Tax")]
    public FareTaxInfoTax[] Tax;
    
    [System.Xml.Serialization.XmlElementAttribute("Airport")]
    public FareTaxInfoAirport[] Airport;
    
    [System.Xml.Serialization.XmlElementAttribute("Domestic")]
    public FareTaxInfoDomestic[] Domestic;
}
