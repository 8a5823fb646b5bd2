using System.Xml.Serialization;

namespace webservices.sabre;

[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceQuote.Details.FareComponent.Mileage", Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class PriceQuoteDetailsFareComponentMileage {
    
    public ExtendedCityCode City;
    
    public string SurchargePercentage;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string type;
}
