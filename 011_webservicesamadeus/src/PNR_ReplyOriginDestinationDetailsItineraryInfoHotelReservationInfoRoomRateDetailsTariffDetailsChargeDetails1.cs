namespace webservices.amadeus;

[System.Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRACC_11_3_1A")]
public class PNR_ReplyOriginDestinationDetailsItineraryInfoHotelReservationInfoRoomRateDetailsTariffDetailsChargeDetails1
{

    public string type;

    public decimal amount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool amountSpecified;

    public string description;

    public decimal numberInParty;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool numberInPartySpecified;

    public string currency;

    public string comment;
}
