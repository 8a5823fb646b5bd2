using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.sabre {

    [Serializable]
    [GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    [XmlRootAttribute("FareComponent", Namespace = "http://webservices.sabre.com/sabreXML/2003/07", IsNullable = false)]
    public class FareComponent4 {
        public FareComponentDeparture Departure;

        public FareComponentArrival Arrival;

        public FareComponentFare Fare;

        public FareComponentNetRemitPublishedFare NetRemitPublishedFare;

        public FareComponentHigherIntermediateFare HigherIntermediateFare;

        [XmlElementAttribute("Differential")]
        public DifferentialType[] Differential;

        [XmlArrayItemAttribute("FlightSegment", IsNullable = false)]
        public FareComponentFlightSegment[] FlightSegments;

        [XmlArrayItemAttribute("PlusUp", IsNullable = false)]
        public PlusUpType[] PlusUps;

        [XmlArrayItemAttribute("PlusUp", IsNullable = false)]
        public PlusUpType[] NetRemitPlusUps;

        [XmlAttribute()]
        public ushort PricingUnitCount;

        [XmlAttribute()]
        public string PricingUnitType;

        [XmlAttribute()]
        public string GlobalDirection;

        [XmlAttribute()]
        public string FareCalcDirectionality;

        [XmlAttribute()]
        public string CommencementDate;

        [XmlAttribute()]
        public ushort NumberOfSegments;

        [XmlIgnore()]
        public bool NumberOfSegmentsSpecified;

        [XmlAttribute()]
        public bool InterruptedBySideTripInd;

        [XmlIgnore()]
        public bool InterruptedBySideTripIndSpecified;

        [XmlAttribute()]
        public bool EndOfSideTripInd;

        [XmlIgnore()]
        public bool EndOfSideTripIndSpecified;

        [XmlAttribute()]
        public bool StopoverInd;

        [XmlIgnore()]
        public bool StopoverIndSpecified;

        [XmlAttribute()]
        public string CabinCode;

        [XmlAttribute()]
        public string BrandId;

        [XmlAttribute()]
        public string BrandName;

        [XmlAttribute()]
        public string ProgramCode;

        [XmlAttribute()]
        public string ProgramName;
    }
}
