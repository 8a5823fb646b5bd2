namespace webservices.travelport;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.travelport.com/schema/air_v53_0")]
[System.Xml.Serialization.XmlRootAttribute("AirExchangeRsp", Namespace="http://www.travelport.com/schema/air_v53_0", IsNullable=false)]
public partial class AirExchangeRsp : BaseRsp1 {
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("TicketNumber", Namespace="http://www.travelport.com/schema/common_v53_0")]
    public string[] TicketNumber;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Namespace="http://www.travelport.com/schema/common_v53_0")]
    public BookingTraveler1[] BookingTraveler;
    
    /// <remarks/>
    public typeAirReservationWithFOP AirReservation;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ExchangeFailureInfo")]
    public typeTicketFailureInfo[] ExchangeFailureInfo;
}
