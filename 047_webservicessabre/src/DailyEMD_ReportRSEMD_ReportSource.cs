namespace webservices.sabre
{
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DailyEMD_ReportRSEMD_ReportSource
    {
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string AgencyName;
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "date")]
        public System.DateTime CreateDateTime;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CreateDateTimeSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string PseudoCityCode;
    }
}
