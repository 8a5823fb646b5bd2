using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.NewSellingFareInfo", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteDetailsNewSellingFareInfo {
    
    public Amount BaseFare;
    
    public Amount EquivalentFare;
    
    public Amount TotalTax;
    
    public Amount TotalFare;
}
