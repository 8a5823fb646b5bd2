namespace SoapWebServices.Telvonia.Ndc {
    [System.Serializable()]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgencyCoreRepType25))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TrvlAgencyMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyParticipantType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencyRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserRecipientType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(TravelAgencySenderType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserMsgPartyCoreType15))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(AgentUserSenderType15))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SellerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SellerCoreRepType", Namespace="http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable=true)]
    public class SellerCoreRepType16 : ActorObjectType16 {
        public string Name { get; set; }
        public string Type { get; set; }
        [System.Xml.Serialization.XmlArrayItemAttribute("Contact", IsNullable=false)]
        public ContactsContact16[] Contacts { get; set; }
    }
}
