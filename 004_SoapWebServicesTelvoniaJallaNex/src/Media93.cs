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
    [XmlType(TypeName = "Media", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("Media", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class Media93 : MediaType93
    {
        [XmlElement("Preview")]
        public MediaType93[] Preview;
        public string Description;
    }
}
