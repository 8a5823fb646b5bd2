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
    [XmlType(Namespace = "http://webservices.sabre.com/sabreXML/2003/07")]
    public class DifferentialType {
        public DifferentialTypeDeparture Departure;

        public DifferentialTypeArrival Arrival;

        public DifferentialTypeFareClass FareClass;

        public DifferentialTypeHigherIntermediateFare HigherIntermediateFare;

        [XmlAttribute()]
        public float Amount;

        [XmlIgnore()]
        public bool AmountSpecified;

        [XmlAttribute()]
        public double MileageSurchargePercent;

        [XmlIgnore()]
        public bool MileageSurchargePercentSpecified;

        [XmlAttribute()]
        public string HigherCabinCode;

        [XmlAttribute()]
        public string LowerHIPCabinCode;
    }
}
