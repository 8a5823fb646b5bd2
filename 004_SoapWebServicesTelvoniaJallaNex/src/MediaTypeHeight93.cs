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
    public class MediaTypeHeight93
    {
        [XmlAttribute]
        public MediaSizeUnitType93 Unit;
        [XmlText]
        public int Value;
    }
}
