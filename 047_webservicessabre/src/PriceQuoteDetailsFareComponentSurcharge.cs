using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.FareComponent.Surcharge", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteDetailsFareComponentSurcharge {
    
    public ExtendedCityCode ArrivalCityCode;
    
    public ExtendedCityCode DepartureCityCode;
    
    public Amount Fare;
    
    public string Description;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string nature;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string natureType;
}
