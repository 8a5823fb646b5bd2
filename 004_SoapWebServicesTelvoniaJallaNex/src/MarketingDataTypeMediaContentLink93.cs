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
    public class MarketingDataTypeMediaContentLink93
    {
        [XmlAttribute]
        public string LinkID;
        [XmlAttribute]
        public string Caption;
        [XmlAttribute]
        public string Type;
    }
}
