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
    [XmlType(TypeName = "SourceStdAttributes", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("SourceStdAttributes", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class SourceStdAttributes94
    {
        [XmlAttribute]
        public string Source;
        [XmlAttribute]
        public string Version;
        [XmlAttribute]
        public DateTime TimeStamp;
        [XmlIgnore]
        public bool TimeStampSpecified;
        [XmlAttribute]
        public string TransactionIdentifier;
    }
}
