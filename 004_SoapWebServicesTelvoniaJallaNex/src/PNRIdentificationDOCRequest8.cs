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
    public class PNRIdentificationDOCRequest8
    {
        public PNRIdentificationDOCRequestPendingRequest8 PendingRequest;

        public string TravelerElementNumber;

        [XmlElement("FlightReferences")]
        public PNRIdentificationDOCRequestFlightReferences8[] FlightReferences;

        [XmlAttribute()]
        public string Source;

        [XmlAttribute()]
        public string SourceRef;

        [XmlAttribute()]
        public string TransactionIdentifier;

        [XmlAttribute()]
        public string DocType;
    }
}
