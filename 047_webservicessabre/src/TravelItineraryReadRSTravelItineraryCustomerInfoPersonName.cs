namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryCustomerInfoPersonName
{
    [System.Xml.Serialization.XmlElementAttribute("Email")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPersonNameEmail[] Email;
    
    public string GivenName;
    
    public TravelItineraryReadRSTravelItineraryCustomerInfoPersonNameGroupInfo GroupInfo;
    
    [System.Xml.Serialization.XmlElementAttribute("ProfileIndex")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPersonNameProfileIndex[] ProfileIndex;
    
    public string Surname;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string WithInfant;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameNumber;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string NameReference;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PassengerType;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Id;
    
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string elementId;
}
