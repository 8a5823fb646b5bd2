using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/triprecord", IsNullable = false)]
    public class CarbonEmissions
    {
        [XmlArrayItem("Segment", IsNullable = false)]
        public CarbonEmissionsSegment[] Segments;

        public CO2Value CO2TotalValue;
    }

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    public class CarbonEmissionsSegment
    {
        [XmlElement("Car", typeof(CarbonEmissionsSegmentCar))]
        [XmlElement("Flight", typeof(CarbonEmissionsSegmentFlight))]
        [XmlElement("Hotel", typeof(CarbonEmissionsSegmentHotel))]
        public object Item;

        public CO2Value CO2Value;

        [XmlAttribute]
        public short Sequence;

        [XmlIgnore]
        public bool SequenceSpecified;
    }
}
