namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
public partial class _DailySSSelectionCriteria
{
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PseudoCityCode;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public System.DateTime ReportDate;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ReportDateSpecified;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SettlementType;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string DocumentType;
}
