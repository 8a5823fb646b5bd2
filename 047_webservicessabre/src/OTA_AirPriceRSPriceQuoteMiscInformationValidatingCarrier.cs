namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationValidatingCarrier {
    
    public string SettlementMethod;
    
    [System.Xml.Serialization.XmlElementAttribute("IETCheckedValidatingCarrier")]
    public string[] IETCheckedValidatingCarrier;
    
    [System.Xml.Serialization.XmlElementAttribute("Ticket")]
    public OTA_AirPriceRSPriceQuoteMiscInformationValidatingCarrierTicket[] Ticket;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool NewValidatingProcess;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NewValidatingProcessSpecified;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SolutionSequenceNmbr;
}
