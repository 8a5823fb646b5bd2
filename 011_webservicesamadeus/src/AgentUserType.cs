using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(AgentUserMsgPartyCoreType11))]
    [XmlInclude(typeof(AgentUserSenderType11))]
    [Serializable]
    [XmlType(TypeName = "AgentUserType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("AgentUserType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AgentUserType11 : AgencyCoreRepType21
    {
        public AgentUserTypeAgentUserID11 AgentUserID;

        public string UserRole;
    }

    [Serializable]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AgentUserTypeAgentUserID11: UniqueIDContextType11
    {
    }
}
