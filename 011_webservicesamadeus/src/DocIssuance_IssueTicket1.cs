namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/TTKTIQ_09_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("DocIssuance_IssueTicket", Namespace="http://xml.amadeus.com/TTKTIQ_09_1_1A", IsNullable=false)]
    public partial class DocIssuance_IssueTicket1
    {
    }
}
