using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("Information", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class Information12
    {
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text;
    }
}
