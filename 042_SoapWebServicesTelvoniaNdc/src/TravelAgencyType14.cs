namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TravelAgencyType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("TravelAgencyType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType14))]
    public partial class TravelAgencyType14 : AgencyCoreRepType24
    {
        private AgencyID15 agencyIDField;

        /// <remarks/>
        public AgencyID15 AgencyID
        {
            get
            {
                return this.agencyIDField;
            }
            set
            {
                this.agencyIDField = value;
            }
        }
    }
}
