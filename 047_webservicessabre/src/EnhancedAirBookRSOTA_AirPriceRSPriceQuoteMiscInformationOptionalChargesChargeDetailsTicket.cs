namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
public class EnhancedAirBookRSOTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesChargeDetailsTicket {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Number;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Simultaneous;
}
