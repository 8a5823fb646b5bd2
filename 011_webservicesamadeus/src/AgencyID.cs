using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [DesignerCategory("code")]
    public partial class AgencyCoreRepTypeOtherID12
    {

        [XmlAttribute(DataType = "token")]
        public string refs;

        [XmlAttribute()]
        public string Description;

        [XmlText()]
        public string Value;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [DesignerCategory("code")]
    public partial class AgencyCoreRepTypePseudoCity12
    {

        [XmlAttribute()]
        public string Owner;

        [XmlText()]
        public string Value;
    }

    [Serializable]
    [XmlInclude(typeof(TrvlAgencyMsgPartyCoreType12))]
    [XmlInclude(typeof(TravelAgencyParticipantType12))]
    [XmlInclude(typeof(TravelAgencyRecipientType12))]
    [XmlInclude(typeof(AgentUserRecipientType12))]
    [XmlInclude(typeof(TravelAgencySenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "V172_TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("V172_TravelAgencyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class V172_TravelAgencyType12 : AgencyCoreRepType22
    {

        public AgencyID12 AgencyID;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AgencyID", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = false)]
    [DesignerCategory("code")]
    public partial class AgencyID12 : AgencyID_Type12
    {
    }

}
