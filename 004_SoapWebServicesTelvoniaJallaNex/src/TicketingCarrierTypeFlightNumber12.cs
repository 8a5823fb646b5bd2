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
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [Serializable]
    public class TicketingCarrierTypeFlightNumber12
    {
        [XmlAttribute]
        public TicketingCarrierTypeFlightNumberSuffix12 Suffix;
        [XmlIgnore]
        public bool SuffixSpecified;
        [XmlText(DataType = "positiveInteger")]
        public string Value;
    }
}
