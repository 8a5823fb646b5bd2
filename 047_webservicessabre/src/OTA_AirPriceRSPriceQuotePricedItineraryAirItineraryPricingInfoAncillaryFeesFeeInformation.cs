namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuotePricedItineraryAirItineraryPricingInfoAncillaryFeesFeeInformation {
    
    public string CreditCardFOP_MatchingBin;
    
    public decimal CreditCard_ResidualAmount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreditCard_ResidualAmountSpecified;
    
    public string MaximumServiceFeeAmount;
    
    public string OB_FeeTicketTotalFareAmount;
    
    public string ServiceFeePercentage;
    
    [System.Xml.Serialization.XmlElementAttribute("TaxAmount")]
    public string[] TaxAmount;
    
    [System.Xml.Serialization.XmlElementAttribute("TaxID")]
    public string[] TaxID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Amount;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NumFees;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SegmentNumber;
}
