using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;
using System;

namespace webservices.amadeus
{
    [Serializable]
    [XmlType(TypeName = "ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot("ORA_AirlineParticipantType", Namespace = "http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable = true)]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    public partial class ORA_AirlineParticipantType11 : AirlineMsgPartyCoreType11
    {
        [XmlAttribute(DataType = "positiveInteger")]
        public string SequenceNumber;
    }
}
