using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "TicketingCarrierType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("TicketingCarrierType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class TicketingCarrierType12 : AirlineCodeType12
    {
        public TicketingCarrierTypeFlightNumber12 FlightNumber;
    }
}
