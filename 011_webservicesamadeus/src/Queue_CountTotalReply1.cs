namespace webservices.amadeus
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/QCSDRR_03_1_1A")]
    [System.Xml.Serialization.XmlRootAttribute("Queue_CountTotalReply", Namespace="http://xml.amadeus.com/QCSDRR_03_1_1A", IsNullable=false)]
    public partial class Queue_CountTotalReply1
    {
    }
}
