namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/PNRXCL_17_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("PNR_Cancel", Namespace="http://xml.amadeus.com/PNRXCL_17_1_1A", IsNullable=false)]
    public partial class PNR_Cancel3
    {
    }
}
