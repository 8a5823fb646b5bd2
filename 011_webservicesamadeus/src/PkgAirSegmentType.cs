using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class PkgAirSegmentType : FlightSegmentBaseType2
    {
        [XmlElement("SupplementCharges")]
        public ChargesType[] SupplementCharges;

        [XmlArrayItem("SeatAvailability", IsNullable = false)]
        public SeatAvailabilityType[] AvailableSeats;

        public PkgAirSegmentTypePassengers Passengers;

        [XmlAttribute]
        public DateTime CheckInDate;

        [XmlIgnore]
        public bool CheckInDateSpecified;

        [XmlAttribute]
        public PkgAirSegmentTypeType Type;

        [XmlIgnore]
        public bool TypeSpecified;

        [XmlAttribute]
        public DayOfWeekType1 DepartureDay;

        [XmlIgnore]
        public bool DepartureDaySpecified;

        [XmlAttribute]
        public string TravelCode;

        [XmlAttribute(DataType = "duration")]
        public string Duration;
    }
}
