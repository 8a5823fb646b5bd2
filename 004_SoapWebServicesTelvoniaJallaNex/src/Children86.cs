using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "Children", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("Children", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = true)]
    public class Children86
    {
        /// <remarks/>
        [XmlElement("Child")]
        public ChildrenChild86[] Child;
    }
}
