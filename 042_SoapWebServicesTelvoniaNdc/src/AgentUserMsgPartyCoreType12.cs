namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class AgentUserMsgPartyCoreType12 : AgentUserType12 {
    }
}
