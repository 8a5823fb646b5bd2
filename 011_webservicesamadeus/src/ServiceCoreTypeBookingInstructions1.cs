namespace webservices.amadeus;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OfferPriceRS_v1")]
public class ServiceCoreTypeBookingInstructions1
{
    [System.Xml.Serialization.XmlElement("SSRCode")]
    public string[] SSRCode;
    
    [System.Xml.Serialization.XmlElement("ZENBEVIAText")]
    public string[] ZENBEVIAText;
    
    public string Method;
    
    public ServiceCoreTypeBookingInstructionsUpgradeMethod1 UpgradeMethod;
    
    [System.Xml.Serialization.XmlElement("Text")]
    public string[] Text;
    
    public string Equipment;
}
