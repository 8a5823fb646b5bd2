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
    [XmlRoot("SegmentIDRef", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = false)]
    [Serializable]
    public class SegmentIDRef193
    {
        [XmlAttribute]
        public string ONPoint;
        [XmlAttribute]
        public string OFFPoint;
        [XmlAttribute]
        public string RefType;
        [XmlText]
        public string Value;
    }
}
