using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [XmlInclude(typeof(TravelAgencyParticipantType12))]
    [XmlInclude(typeof(TravelAgencyRecipientType12))]
    [XmlInclude(typeof(AgentUserRecipientType12))]
    [XmlInclude(typeof(TravelAgencySenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "TrvlAgencyMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("TrvlAgencyMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class TrvlAgencyMsgPartyCoreType12 : V172_TravelAgencyType12
    {

        public AgentUser12 AgentUser;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgentUser", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [DesignerCategory("code")]
    public partial class AgentUser12 : AgentUserType12
    {
    }

    [Serializable]
    [XmlInclude(typeof(AgentUserMsgPartyCoreType12))]
    [XmlInclude(typeof(AgentUserSenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "AgentUserType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgentUserType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class AgentUserType12 : AgencyCoreRepType22
    {

        public AgentUserTypeAgentUserID12 AgentUserID;

        public string UserRole;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [DesignerCategory("code")]
    public partial class AgentUserTypeAgentUserID12 : UniqueIDContextType12
    {
    }

    [Serializable]
    [XmlInclude(typeof(AgentUserSenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "AgentUserMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgentUserMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class AgentUserMsgPartyCoreType12 : AgentUserType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "AgentUserSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgentUserSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class AgentUserSenderType12 : AgentUserMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "TravelAgencyParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("TravelAgencyParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class TravelAgencyParticipantType12 : TrvlAgencyMsgPartyCoreType12
    {

        [XmlAttribute()]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "TravelAgencyRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("TravelAgencyRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class TravelAgencyRecipientType12 : TrvlAgencyMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "AgentUserRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgentUserRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class AgentUserRecipientType12 : TrvlAgencyMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "TravelAgencySenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("TravelAgencySenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class TravelAgencySenderType12 : TrvlAgencyMsgPartyCoreType12
    {
    }

}
