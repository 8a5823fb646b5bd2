namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryCustomerInfoCustLoyalty
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string TravelingCarrierCode;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string MembershipID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ProgramID;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ShortText;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Status;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id;
}
