using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteInfoCustomDetailsAddCollectInfo {
    
    public Amount TotalAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("Taxes")]
    public PriceQuoteInfoCustomDetailsAddCollectInfoTaxes[] Taxes;
}
