namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryCustomerInfo
{
    [System.Xml.Serialization.XmlArrayItem("AddressLine", IsNullable=false)]
    public TravelItineraryReadRSTravelItineraryCustomerInfoAddressLine[] Address;
    
    [System.Xml.Serialization.XmlArrayItem("ContactNumber", IsNullable=false)]
    public TravelItineraryReadRSTravelItineraryCustomerInfoContactNumber[] ContactNumbers;
    
    [System.Xml.Serialization.XmlElementAttribute("CustLoyalty")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoCustLoyalty[] CustLoyalty;
    
    [System.Xml.Serialization.XmlElementAttribute("Passport")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPassport[] Passport;
    
    public TravelItineraryReadRSTravelItineraryCustomerInfoPaymentInfo PaymentInfo;
    
    [System.Xml.Serialization.XmlElementAttribute("PersonName")]
    public TravelItineraryReadRSTravelItineraryCustomerInfoPersonName[] PersonName;
}
