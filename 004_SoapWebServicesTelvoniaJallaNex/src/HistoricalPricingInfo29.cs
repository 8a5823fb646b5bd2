using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[System.Serializable]
[System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
[System.Diagnostics.DebuggerStepThrough()]
[System.ComponentModel.DesignerCategory("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/FareRulesRS")]
[System.Xml.Serialization.XmlRootAttribute("HistoricalPricingInfo", Namespace="http://eltatra.com/flx/FareRulesRS", IsNullable=false)]
public class HistoricalPricingInfo29 {
    
    [System.Xml.Serialization.XmlElementAttribute("RecordLocator", typeof(string))]
    [System.Xml.Serialization.XmlElementAttribute("ReservationDateTime", typeof(HistoricalPricingInfoReservationDateTime29))]
    [System.Xml.Serialization.XmlElementAttribute("TicketedDateTime", typeof(HistoricalPricingInfoTicketedDateTime29))]
    public object[] Items;
}
