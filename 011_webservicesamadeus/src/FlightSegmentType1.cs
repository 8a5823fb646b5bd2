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
    [XmlType(TypeName = "FlightSegmentType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot("FlightSegmentType", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    [XmlInclude(typeof(BookFlightSegmentType))]
    public class FlightSegmentType1 : FlightSegmentBaseType2
    {
        public FlightSegmentTypeMarketingAirline1 MarketingAirline;

        [XmlAttribute]
        public string FlightNumber;

        [XmlAttribute]
        public string TourOperatorFlightID;

        [XmlAttribute]
        public bool GovernmentApprovalInd;

        [XmlIgnore]
        public bool GovernmentApprovalIndSpecified;

        [XmlAttribute]
        public string GovernmentApprovalText;
    }
}
