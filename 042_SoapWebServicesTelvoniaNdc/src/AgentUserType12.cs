namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="AgentUserType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class AgentUserType12 : AgencyCoreRepType22 {
        private AgentUserTypeAgentUserID12 agentUserIDField;

        private string userRoleField;

        public AgentUserTypeAgentUserID12 AgentUserID {
            get {
                return this.agentUserIDField;
            }
            set {
                this.agentUserIDField = value;
            }
        }

        public string UserRole {
            get {
                return this.userRoleField;
            }
            set {
                this.userRoleField = value;
            }
        }
    }
}
