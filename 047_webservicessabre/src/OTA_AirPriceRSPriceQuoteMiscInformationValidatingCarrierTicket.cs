namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationValidatingCarrierTicket {
    
    [System.Xml.Serialization.XmlElementAttribute("InterlineAgreement")]
    public OTA_AirPriceRSPriceQuoteMiscInformationValidatingCarrierTicketInterlineAgreement[] InterlineAgreement;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string CarrierCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ValidatingCarrierType;
}
