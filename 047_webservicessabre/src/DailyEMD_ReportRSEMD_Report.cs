namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DailyEMD_ReportRSEMD_Report
    {
        [System.Xml.Serialization.XmlArrayItemAttribute("Source", IsNullable = false)]
        public DailyEMD_ReportRSEMD_ReportSource[] CreationDetails;
        [System.Xml.Serialization.XmlElementAttribute("IssuanceData")]
        public DailyEMD_ReportRSEMD_ReportIssuanceData[] IssuanceData;
        public DailyEMD_ReportRSEMD_ReportItinTotalFare ItinTotalFare;
    }
}
