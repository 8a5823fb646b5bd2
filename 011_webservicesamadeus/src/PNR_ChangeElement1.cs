namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRCHG_17_2_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_ChangeElement", Namespace="http://xml.amadeus.com/PNRCHG_17_2_1A", IsNullable=false)]
    public partial class PNR_ChangeElement1
    {
    }
}
