using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("SecurePaymentVersion2", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class SecurePaymentVersion286 : SecurePaymentVersion2Type86
    {
    }
}
