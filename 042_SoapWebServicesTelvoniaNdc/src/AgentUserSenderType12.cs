namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserSenderType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class AgentUserSenderType12 : AgentUserMsgPartyCoreType12 {
    }
}
