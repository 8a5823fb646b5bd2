using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("OtherVendorInformation", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = false)]
    public class OtherVendorInformation10
    {
        /// <remarks/>
        [XmlElement("Vendor")]
        public Vendor10[] Vendor;
    }
}
