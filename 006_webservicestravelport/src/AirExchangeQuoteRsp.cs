namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute(Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirExchangeQuoteRsp : BaseRsp1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public string[] TicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirPricingSolution")]
    public AirPricingSolution[] AirPricingSolution;
    
    /// <remarks/>
    public AirExchangeBundleTotal AirExchangeBundleTotal;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("AirExchangeBundle")]
    public AirExchangeBundle[] AirExchangeBundle;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("HostToken", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public HostToken1[] HostToken;
    
    /// <remarks/>
    public OptionalServices OptionalServices;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("FareRule")]
    public FareRule[] FareRule;
}
