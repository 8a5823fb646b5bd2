namespace webservices.amadeus;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRequestedDatesEndDateTime1
{

    public decimal year;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool yearSpecified;

    public decimal month;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool monthSpecified;

    public decimal day;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool daySpecified;

    public decimal hour;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hourSpecified;

    public decimal minutes;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool minutesSpecified;
}
