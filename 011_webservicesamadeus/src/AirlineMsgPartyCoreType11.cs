using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [XmlInclude(typeof(POA_AirlineParticipantType11))]
    [XmlInclude(typeof(OperatingCarrierParticipantType11))]
    [XmlInclude(typeof(ORA_AirlineParticipantType11))]
    [XmlInclude(typeof(MarketingCarrierParticipantType11))]
    [XmlInclude(typeof(POA_AirlineRecipientType11))]
    [XmlInclude(typeof(ORA_AirlineRecipientType11))]
    [XmlInclude(typeof(OperatingCarrierRecipientType11))]
    [XmlInclude(typeof(MarketingCarrierRecipientType11))]
    [XmlInclude(typeof(POA_AirlineSenderType11))]
    [XmlInclude(typeof(ORA_AirlineSenderType11))]
    [XmlInclude(typeof(OperatingCarrierSenderType11))]
    [XmlInclude(typeof(MarketingCarrierSenderType11))]
    [Serializable]
    [XmlType(TypeName = "AirlineMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("AirlineMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class AirlineMsgPartyCoreType11 : AirlineCoreRepType11
    {
        public AgentUser11 AgentUser;

        public Disclosures11 Disclosures;
    }
}
