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
    [XmlRoot("Traveler", Namespace = "http://eltatra.com/flx/TicketAutoRefundQuoteRQ", IsNullable = false)]
    public class Traveler14
    {
        public ElementNumber9 ElementNumber;

        public TravelerName18 TravelerName;

        public Infant14 Infant;

        public TravelerAccountInfo7 AccountInfo;

        [XmlAttribute()]
        public string Type;

        [XmlAttribute()]
        public string SignificantElement;
    }
}
