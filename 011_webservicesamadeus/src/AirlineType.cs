using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable]
    [XmlInclude(typeof(POA_AirlineParticipantType12))]
    [XmlInclude(typeof(OperatingCarrierParticipantType12))]
    [XmlInclude(typeof(ORA_AirlineParticipantType12))]
    [XmlInclude(typeof(MarketingCarrierParticipantType12))]
    [XmlInclude(typeof(POA_AirlineRecipientType12))]
    [XmlInclude(typeof(ORA_AirlineRecipientType12))]
    [XmlInclude(typeof(OperatingCarrierRecipientType12))]
    [XmlInclude(typeof(MarketingCarrierRecipientType12))]
    [XmlInclude(typeof(POA_AirlineSenderType12))]
    [XmlInclude(typeof(ORA_AirlineSenderType12))]
    [XmlInclude(typeof(OperatingCarrierSenderType12))]
    [XmlInclude(typeof(MarketingCarrierSenderType12))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "AirlineMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("AirlineMsgPartyCoreType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class AirlineMsgPartyCoreType12 : AirlineCoreRepType12
    {

        public AgentUser12 AgentUser;

        public Disclosures12 Disclosures;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "POA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("POA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class POA_AirlineParticipantType12 : AirlineMsgPartyCoreType12
    {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "OperatingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OperatingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class OperatingCarrierParticipantType12 : AirlineMsgPartyCoreType12
    {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class ORA_AirlineParticipantType12 : AirlineMsgPartyCoreType12
    {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "MarketingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("MarketingCarrierParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class MarketingCarrierParticipantType12 : AirlineMsgPartyCoreType12
    {

        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "POA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("POA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class POA_AirlineRecipientType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "ORA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("ORA_AirlineRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class ORA_AirlineRecipientType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "OperatingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OperatingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class OperatingCarrierRecipientType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "MarketingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("MarketingCarrierRecipientType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class MarketingCarrierRecipientType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "POA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("POA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class POA_AirlineSenderType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "ORA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("ORA_AirlineSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class ORA_AirlineSenderType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "OperatingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("OperatingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class OperatingCarrierSenderType12 : AirlineMsgPartyCoreType12
    {
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [XmlType(TypeName = "MarketingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1")]
    [XmlRoot("MarketingCarrierSenderType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRS_v1", IsNullable = true)]
    [DesignerCategory("code")]
    public partial class MarketingCarrierSenderType12 : AirlineMsgPartyCoreType12
    {
    }

}
