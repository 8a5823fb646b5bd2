namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(RetailSupplierSenderType14))]
    public partial class RetailerMsgPartyCoreType14 : RetailerType14
    {
        private AgentUser14 agentUserField;

        /// <remarks/>
        public AgentUser14 AgentUser
        {
            get
            {
                return this.agentUserField;
            }
            set
            {
                this.agentUserField = value;
            }
        }
    }
}
