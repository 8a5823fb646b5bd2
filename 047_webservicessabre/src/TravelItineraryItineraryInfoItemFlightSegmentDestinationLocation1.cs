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
    public class TravelItineraryItineraryInfoItemFlightSegmentDestinationLocation1
    {
        [XmlAttribute]
        public string LocationCode;

        [XmlAttribute]
        public string Terminal;

        [XmlAttribute]
        public string TerminalCode;
    }
}
