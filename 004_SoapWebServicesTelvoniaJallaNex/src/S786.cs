using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("S7", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class S786
    {
        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string uid;

        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string seq;

        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string excess_first;

        /// <remarks/>
        [XmlAttribute(DataType = "integer")]
        public string excess_last;
    }
}
