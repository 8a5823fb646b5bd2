using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemFlightSegmentMarketingAirline1
    {
        public string Banner;

        [XmlAttribute]
        public string Code;

        [XmlAttribute]
        public string FlightNumber;

        [XmlAttribute]
        public string ResBookDesigCode;
    }
}
