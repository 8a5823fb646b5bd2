namespace webservices.sabre;

/// <remarks>The DailySalesSummary reply element; its content is the _DailySalesSummaryRS type.</remarks>
[System.Xml.Serialization.XmlType(AnonymousType = true, Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlRootAttribute("DailySalesSummaryRS", Namespace = "http://www.sabre.com/ns/Ticketing/AsrServices/1.0", IsNullable = false)]
public partial class DailySalesSummaryRS : _DailySalesSummaryRS
{
}
