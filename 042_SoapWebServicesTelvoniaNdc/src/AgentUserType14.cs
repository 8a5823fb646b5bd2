namespace SoapWebServices.Telvonia.Ndc {


    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgentUserType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgentUserType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType14))]
    public partial class AgentUserType14 : AgencyCoreRepType24
    {
        private AgentUserTypeAgentUserID14 agentUserIDField;

        private string userRoleField;

        /// <remarks/>
        public AgentUserTypeAgentUserID14 AgentUserID
        {
            get
            {
                return this.agentUserIDField;
            }
            set
            {
                this.agentUserIDField = value;
            }
        }

        /// <remarks/>
        public string UserRole
        {
            get
            {
                return this.userRoleField;
            }
            set
            {
                this.userRoleField = value;
            }
        }
    }
}
