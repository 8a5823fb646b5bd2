namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "AgencyCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("AgencyCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType14))]
    public partial class AgencyCoreRepType24 : SellerCoreRepType15
    {
        private AgencyCoreRepTypeOtherID14[] otherIDsField;

        private AgencyCoreRepTypePseudoCity14 pseudoCityField;

        private string iATA_NumberField;

        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("OtherID", IsNullable = false)]
        public AgencyCoreRepTypeOtherID14[] OtherIDs
        {
            get
            {
                return this.otherIDsField;
            }
            set
            {
                this.otherIDsField = value;
            }
        }

        /// <remarks/>
        public AgencyCoreRepTypePseudoCity14 PseudoCity
        {
            get
            {
                return this.pseudoCityField;
            }
            set
            {
                this.pseudoCityField = value;
            }
        }

        /// <remarks/>
        public string IATA_Number
        {
            get
            {
                return this.iATA_NumberField;
            }
            set
            {
                this.iATA_NumberField = value;
            }
        }
    }
}
