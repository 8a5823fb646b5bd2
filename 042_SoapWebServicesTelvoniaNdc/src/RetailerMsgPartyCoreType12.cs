namespace SoapWebServices.Telvonia.Ndc
{
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierParticipantType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierRecipientType12))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(RetailSupplierSenderType12))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ")]
    [System.Xml.Serialization.XmlRootAttribute("RetailerMsgPartyCoreType", Namespace="http://eltatra.com/flx/OrderReshopRQ", IsNullable=true)]
    public class RetailerMsgPartyCoreType12 : RetailerType12 {
        private AgentUser12 agentUserField;

        public AgentUser12 AgentUser {
            get {
                return this.agentUserField;
            }
            set {
                this.agentUserField = value;
            }
        }
    }
}
