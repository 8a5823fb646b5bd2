using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex
{
    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(TypeName = "TktPrinterGroup", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    [XmlRoot("TktPrinterGroup", Namespace = "http://eltatra.com/flx/TicketEMDIssueRS", IsNullable = true)]
    public class TktPrinterGroup8
    {
        /// <remarks/>
        [XmlElement("PrinterDestination")]
        public TktPrinterGroupPrinterDestination8[] PrinterDestination;
    }

    /// <remarks/>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough]
    [System.ComponentModel.DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/TicketEMDIssueRS")]
    public class TktPrinterGroupPrinterDestination8
    {
        /// <remarks/>
        [XmlAttribute]
        public TktPrinterGroupPrinterDestinationType8 Type;

        /// <remarks/>
        [XmlAttribute]
        public string CountryCode;

        /// <remarks/>
        [XmlText]
        public string Value;
    }
}
