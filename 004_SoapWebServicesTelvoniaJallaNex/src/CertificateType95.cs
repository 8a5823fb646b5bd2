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
    [XmlType(TypeName = "CertificateType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CertificateType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class CertificateType95
    {
        public string Number;
        public string IssuingAirline;
        public CertificateTypeProgramName95 ProgramName;
        public string CertificateName;
        [XmlElement(DataType = "integer")]
        public string CreditsUsed;
        public CertificateTypeHolder95 Holder;
        [XmlElement("SegmentIDRef")]
        public SegmentIDRef193[] SegmentIDRef;
    }
}
