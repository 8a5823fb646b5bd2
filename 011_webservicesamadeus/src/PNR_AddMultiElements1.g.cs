namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRADD_10_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_AddMultiElements", Namespace="http://xml.amadeus.com/PNRADD_10_1_1A", IsNullable=false)]
    public partial class PNR_AddMultiElements1
    {
    }
}
