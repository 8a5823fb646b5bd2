namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/res/tir/v3_10")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class TravelItineraryReadRSTravelItineraryAccountingInfo
{
    public TravelItineraryReadRSTravelItineraryAccountingInfoAirline Airline;

    public TravelItineraryReadRSTravelItineraryAccountingInfoBaseFare BaseFare;

    public TravelItineraryReadRSTravelItineraryAccountingInfoDocumentInfo DocumentInfo;

    public string FareApplication;

    public TravelItineraryReadRSTravelItineraryAccountingInfoPaymentInfo PaymentInfo;

    public TravelItineraryReadRSTravelItineraryAccountingInfoPersonName PersonName;

    public TravelItineraryReadRSTravelItineraryAccountingInfoTaxes Taxes;

    public TravelItineraryReadRSTravelItineraryAccountingInfoTicketingInfo TicketingInfo;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string RPH;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Type;
}
