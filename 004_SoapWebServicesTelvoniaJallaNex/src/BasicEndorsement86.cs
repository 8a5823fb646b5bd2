using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "BasicEndorsement", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("BasicEndorsement", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = true)]
    public class BasicEndorsement86
    {
        /// <remarks/>
        [XmlElement("Text")]
        public string[] Text;
    }
}
