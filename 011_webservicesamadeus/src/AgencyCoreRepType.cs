using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(AgencyCoreRepType21))]
    [XmlInclude(typeof(V172_TravelAgencyType11))]
    [XmlInclude(typeof(TrvlAgencyMsgPartyCoreType11))]
    [XmlInclude(typeof(TravelAgencyParticipantType11))]
    [XmlInclude(typeof(TravelAgencyRecipientType11))]
    [XmlInclude(typeof(AgentUserRecipientType11))]
    [XmlInclude(typeof(TravelAgencySenderType11))]
    [XmlInclude(typeof(AgentUserType11))]
    [XmlInclude(typeof(AgentUserMsgPartyCoreType11))]
    [XmlInclude(typeof(AgentUserSenderType11))]
    [Serializable]
    [XmlType(TypeName = "SellerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("SellerCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class SellerCoreRepType11 : ActorObjectType11
    {
        public string Name;

        public string Type;

        [XmlArrayItem("Contact", IsNullable = false)]
        public ContactsContact11[] Contacts;
    }

    [XmlInclude(typeof(V172_TravelAgencyType11))]
    [XmlInclude(typeof(TrvlAgencyMsgPartyCoreType11))]
    [XmlInclude(typeof(TravelAgencyParticipantType11))]
    [XmlInclude(typeof(TravelAgencyRecipientType11))]
    [XmlInclude(typeof(AgentUserRecipientType11))]
    [XmlInclude(typeof(TravelAgencySenderType11))]
    [XmlInclude(typeof(AgentUserType11))]
    [XmlInclude(typeof(AgentUserMsgPartyCoreType11))]
    [XmlInclude(typeof(AgentUserSenderType11))]
    [Serializable]
    [XmlType(TypeName = "AgencyCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("AgencyCoreRepType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AgencyCoreRepType21 : SellerCoreRepType11
    {
        [XmlArrayItem("OtherID", IsNullable = false)]
        public AgencyCoreRepTypeOtherID11[] OtherIDs;

        public AgencyCoreRepTypePseudoCity11 PseudoCity;

        public string IATA_Number;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AgencyCoreRepTypeOtherID11
    {
        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute]
        public string Description;

        [XmlText]
        public string Value;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AgencyCoreRepTypePseudoCity11
    {
        [XmlAttribute]
        public string Owner;

        [XmlText]
        public string Value;
    }
}
