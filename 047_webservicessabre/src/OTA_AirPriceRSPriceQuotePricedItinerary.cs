namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuotePricedItinerary {
    
    [System.Xml.Serialization.XmlElementAttribute("AirItineraryPricingInfo")]
    public OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfo[] AirItineraryPricingInfo;
    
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
