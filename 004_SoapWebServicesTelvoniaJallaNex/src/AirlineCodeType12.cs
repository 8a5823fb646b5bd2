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
    [XmlType(TypeName = "AirlineCodeType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("AirlineCodeType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [XmlInclude(typeof(TicketingCarrierType12))]
    [Serializable]
    public class AirlineCodeType12
    {
        public string AirlineCode;
        public string AirlineName;
    }
}
