namespace SoapWebServices.Telvonia.Ndc
{
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "SellerCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace = "http://eltatra.com/flx/OrderRetrieveRQ", IsNullable = true)]
    [System.Xml.Serialization.XmlInclude(typeof(AgencyCoreRepType24))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TrvlAgencyMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyParticipantType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencyRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserRecipientType14))]
    [System.Xml.Serialization.XmlInclude(typeof(TravelAgencySenderType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserMsgPartyCoreType14))]
    [System.Xml.Serialization.XmlInclude(typeof(AgentUserSenderType14))]
    public partial class SellerCoreRepType15 : ActorObjectType15
    {
        private string nameField;

        private string typeField;

        private ContactsContact15[] contactsField;

        public string Name
        {
            get { return this.nameField; }
            set { this.nameField = value; }
        }

        public string Type
        {
            get { return this.typeField; }
            set { this.typeField = value; }
        }

        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable = false)]
        public ContactsContact15[] Contacts
        {
            get { return this.contactsField; }
            set { this.contactsField = value; }
        }
    }
}
