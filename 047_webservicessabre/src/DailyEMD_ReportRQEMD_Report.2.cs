namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DailyEMD_ReportRQEMD_Report
    {
        public DailyEMD_ReportRQEMD_ReportVendorPrefs VendorPrefs;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool DirectTicketing;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DirectTicketingSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string EndDate;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string StartDate;
    }
}
