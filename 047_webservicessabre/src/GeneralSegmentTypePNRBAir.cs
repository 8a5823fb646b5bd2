using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/pnrbuilder/v1_19")]
    public class GeneralSegmentTypePNRBAir
    {
        public GeneralSegmentTypePNRBAirDepartureAirport DepartureAirport;
        public GeneralSegmentTypePNRBAirArrivalAirport ArrivalAirport;
        public GeneralSegmentTypePNRBAirMarketingAirline MarketingAirline;
        [XmlAttribute("DepartureDateTime")]
        public string DepartureDateTime;
        [XmlAttribute("FlightNumber")]
        public string FlightNumber;
    }
}
