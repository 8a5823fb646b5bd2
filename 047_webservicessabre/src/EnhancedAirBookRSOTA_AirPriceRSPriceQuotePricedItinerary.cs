namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItinerary {
    
    [System.Xml.Serialization.XmlElementAttribute("AirItineraryPricingInfo")]
    public EnhancedAirBookRSOTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo[] AirItineraryPricingInfo;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string AlternativePricing;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CurrencyCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool MultiTicket;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool MultiTicketSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MultiTicketShortText;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceFeeAmount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceFeeCurrencyCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ServiceFeeTax;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TotalAmount;
}
