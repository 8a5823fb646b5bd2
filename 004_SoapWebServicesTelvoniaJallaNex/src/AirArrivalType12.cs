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
    [XmlType(TypeName = "AirArrivalType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("AirArrivalType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class AirArrivalType12
    {
        public string AirportCode;
        public string AirportName;
        [XmlElement(DataType = "date")]
        public DateTime Date;
        [XmlIgnore]
        public bool DateSpecified;
        public string Time;
        public string Terminal;
        public string ChangeOfDay;
    }
}
