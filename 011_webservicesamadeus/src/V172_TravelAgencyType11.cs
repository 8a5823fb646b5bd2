using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(TrvlAgencyMsgPartyCoreType11))]
    [XmlInclude(typeof(TravelAgencyParticipantType11))]
    [XmlInclude(typeof(TravelAgencyRecipientType11))]
    [XmlInclude(typeof(AgentUserRecipientType11))]
    [XmlInclude(typeof(TravelAgencySenderType11))]
    [Serializable]
    [XmlType(TypeName = "V172_TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("V172_TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class V172_TravelAgencyType11 : AgencyCoreRepType21
    {
        public AgencyID11 AgencyID;
    }
}
