using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ")]
    public class PNRIdentificationDOCRequestFlightReferences8
    {
        public string AirlineCode;

        public FlightNumber83 FlightNumber;

        public string ClassOfService;

        [XmlElement(DataType = "date")]
        public DateTime Date;

        public string Time;

        public string DepartureCode;

        public string ArrivalCode;

        [XmlAttribute(DataType = "date")]
        public DateTime BookingDate;

        [XmlAttribute()]
        public string BookingTime;
    }
}
