using System.Xml.Serialization;

namespace webservices.sabre
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = true)]
    public partial class _CachedReportRS
    {

        public STL_HeaderRS Header;

        [System.Xml.Serialization.XmlElementAttribute("AccountingRS", typeof(_AccountingRS))]
        [System.Xml.Serialization.XmlElementAttribute("AgentListRS", typeof(_AgentListRS))]
        [System.Xml.Serialization.XmlElementAttribute("CreditCardRS", typeof(_CreditCardRS))]
        [System.Xml.Serialization.XmlElementAttribute("DailySalesSummaryRS", typeof(_DailySalesSummaryRS))]
        [System.Xml.Serialization.XmlElementAttribute("DetailRS", typeof(_DetailRS))]
        [System.Xml.Serialization.XmlElementAttribute("ExceptionRS", typeof(_ExceptionRS))]
        [System.Xml.Serialization.XmlElementAttribute("SalesSummaryRS", typeof(_SalesSummaryRS))]
        [System.Xml.Serialization.XmlElementAttribute("StationActivityRS", typeof(_StationActivityRS))]
        [System.Xml.Serialization.XmlElementAttribute("StationManagerRS", typeof(_StationManagerRS))]
        [System.Xml.Serialization.XmlElementAttribute("StationSummaryRS", typeof(_StationSummaryRS))]
        [System.Xml.Serialization.XmlElementAttribute("TaxRS", typeof(_TaxRS))]
        public object Item;

        [System.Xml.Serialization.XmlElementAttribute("Diagnostic")]
        public MiscDiagnostic[] Diagnostic;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string version;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isReportFound;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool isQueryStillRunning;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string reportId;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string chunkNumber;

        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "integer")]
        public string maxChunks;
    }
}
