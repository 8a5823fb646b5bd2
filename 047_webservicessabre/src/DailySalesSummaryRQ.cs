namespace webservices.sabre;

[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute(Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = false)]
public partial class DailySalesSummaryRQ
{
    [System.Xml.Serialization.XmlElementAttribute(Namespace = "http://services.sabre.com/STL/v01")]
    public STL_HeaderRQ Header;

    public _DailySSSelectionCriteria SelectionCriteria;

    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string version;
}
