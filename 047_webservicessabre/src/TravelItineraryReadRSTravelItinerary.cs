namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItinerary
{
    [System.Xml.Serialization.XmlElementAttribute("AccountingInfo")]
    public TravelItineraryReadRSTravelItineraryAccountingInfo[] AccountingInfo;

    public TravelItineraryReadRSTravelItineraryCustomerInfo CustomerInfo;

    public TravelItineraryReadRSTravelItineraryItineraryInfo ItineraryInfo;

    public TravelItineraryReadRSTravelItineraryItineraryRef ItineraryRef;

    [System.Xml.Serialization.XmlArrayItem("Remark", IsNullable=false)]
    public TravelItineraryReadRSTravelItineraryRemark[] RemarkInfo;

    [System.Xml.Serialization.XmlElementAttribute("SpecialServiceInfo")]
    public TravelItineraryReadRSTravelItinerarySpecialServiceInfo[] SpecialServiceInfo;

    public OpenReservationElementsType4 OpenReservationElements;
}
