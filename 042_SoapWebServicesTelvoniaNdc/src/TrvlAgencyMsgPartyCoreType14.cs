namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TrvlAgencyMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TrvlAgencyMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType14))]
    public partial class TrvlAgencyMsgPartyCoreType14 : TravelAgencyType14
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
