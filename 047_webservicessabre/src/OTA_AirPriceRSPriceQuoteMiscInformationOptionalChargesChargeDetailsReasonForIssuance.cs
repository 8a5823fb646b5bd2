namespace webservices.sabre;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2011/10")]
public class OTA_AirPriceRSPriceQuoteMiscInformationOptionalChargesChargeDetailsReasonForIssuance {
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Code;
    
    [System.Xml.Serialization.XmlTextAttribute()]
    public string Value;
}
