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
    public class BookFlightSegmentType : FlightSegmentType1
    {
        public string MarriageGrp;

        [XmlElement("BookingClassAvails")]
        public BookFlightSegmentTypeBookingClassAvails[] BookingClassAvails;

        [XmlElement("Comment")]
        public FreeTextType2[] Comment;

        [XmlElement("StopLocation")]
        public BookFlightSegmentTypeStopLocation[] StopLocation;

        [XmlAttribute]
        public string ResBookDesigCode;

        [XmlAttribute]
        public long NumberInParty;

        [XmlIgnore]
        public bool NumberInPartySpecified;

        [XmlAttribute]
        public string Status;

        [XmlAttribute]
        public BookFlightSegmentTypeE_TicketEligibility E_TicketEligibility;

        [XmlIgnore]
        public bool E_TicketEligibilitySpecified;

        [XmlAttribute]
        public string MealCode;

        [XmlAttribute]
        public DayOfWeekType1 DepartureDay;

        [XmlIgnore]
        public bool DepartureDaySpecified;

        [XmlAttribute]
        public bool StopoverInd;

        [XmlIgnore]
        public bool StopoverIndSpecified;

        [XmlAttribute(DataType = "integer")]
        public string LineNumber;

        [XmlAttribute]
        public string ConnectionType;

        [XmlAttribute]
        public string ParticipationLevelCode;

        [XmlAttribute]
        public long Distance;

        [XmlIgnore]
        public bool DistanceSpecified;

        [XmlAttribute]
        public string DateChangeNbr;

        [XmlAttribute]
        public bool ValidConnectionInd;

        [XmlIgnore]
        public bool ValidConnectionIndSpecified;
    }
}
