namespace SoapWebServices.Telvonia.Ndc
{

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AirlineMsgPartyCoreType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(POA_AirlineSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(ORA_AirlineSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(OperatingCarrierSenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(MarketingCarrierSenderType14))]
    public partial class AirlineMsgPartyCoreType15 : AirlineCoreRepType15
    {
        private AgentUser14 agentUserField;

        private Disclosures15 disclosuresField;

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

        /// <remarks/>
        public Disclosures15 Disclosures
        {
            get
            {
                return this.disclosuresField;
            }
            set
            {
                this.disclosuresField = value;
            }
        }
    }
}
