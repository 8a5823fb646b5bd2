namespace webservices.syrotec
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostEventSiteReportTypeContact))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(PostEventSiteReportTypeEventDaysEventDayEventDayFunctionContact))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class ContactPersonType1
    {
    }
}
