using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(TravelAgencyParticipantType11))]
    [XmlInclude(typeof(TravelAgencyRecipientType11))]
    [XmlInclude(typeof(AgentUserRecipientType11))]
    [XmlInclude(typeof(TravelAgencySenderType11))]
    [Serializable]
    [XmlType(TypeName = "TrvlAgencyMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("TrvlAgencyMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class TrvlAgencyMsgPartyCoreType11 : V172_TravelAgencyType11
    {
        public AgentUser11 AgentUser;
    }
}
