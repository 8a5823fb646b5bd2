namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesTicketing {
    
    [System.Xml.Serialization.XmlElementAttribute("Coupon")]
    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesTicketingCoupon[] Coupon;

    public OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesTicketingPersonName PersonName;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string eTicketNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ReferenceNumber;
}
