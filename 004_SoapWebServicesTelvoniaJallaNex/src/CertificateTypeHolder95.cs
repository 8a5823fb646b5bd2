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
    public class CertificateTypeHolder95
    {
        [XmlAttribute]
        public string OwnerID;
        [XmlAttribute]
        public string IATA;
        [XmlAttribute]
        public string CorpID;
        [XmlAttribute]
        public string FQTVNumber;
        [XmlText]
        public string Value;
    }
}
