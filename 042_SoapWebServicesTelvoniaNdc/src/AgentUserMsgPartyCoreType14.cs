namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgentUserMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType14))]
    public partial class AgentUserMsgPartyCoreType14 : AgentUserType14
    {
    }
}
