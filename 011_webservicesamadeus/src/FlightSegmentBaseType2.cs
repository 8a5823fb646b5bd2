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
    [XmlType(TypeName = "FlightSegmentBaseType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("FlightSegmentBaseType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    [XmlInclude(typeof(PkgAirSegmentType))]
    [XmlInclude(typeof(FlightSegmentType1))]
    [XmlInclude(typeof(BookFlightSegmentType))]
    public class FlightSegmentBaseType2
    {
        public FlightSegmentBaseTypeDepartureAirport2 DepartureAirport;

        public FlightSegmentBaseTypeArrivalAirport2 ArrivalAirport;

        public OperatingAirlineType2 OperatingAirline;

        [XmlElement("Equipment")]
        public EquipmentType2[] Equipment;

        [XmlAttribute]
        public DateTime DepartureDateTime;

        [XmlIgnore]
        public bool DepartureDateTimeSpecified;

        [XmlAttribute]
        public DateTime ArrivalDateTime;

        [XmlIgnore]
        public bool ArrivalDateTimeSpecified;

        [XmlAttribute]
        public long StopQuantity;

        [XmlIgnore]
        public bool StopQuantitySpecified;

        [XmlAttribute]
        public string RPH;

        [XmlAttribute]
        public string InfoSource;
    }
}
