namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
public partial class AirPriceResult {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution")]
    public AirPricingSolution[] AirPricingSolution;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareRule")]
    public FareRule[] FareRule;
}
