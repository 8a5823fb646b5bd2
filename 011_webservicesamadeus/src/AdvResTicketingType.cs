using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    [XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A", IsNullable = true)]
    public class AdvResTicketingType
    {
        public AdvResTicketingTypeAdvReservation AdvReservation;

        public AdvResTicketingTypeAdvTicketing AdvTicketing;

        [XmlAttribute] public bool AdvResInd;

        [XmlIgnore] public bool AdvResIndSpecified;

        [XmlAttribute] public bool AdvTicketingInd;

        [XmlIgnore] public bool AdvTicketingIndSpecified;

        [XmlAttribute]
        public string RequestedTicketingDate;
    }

    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DesignerCategory("code")]
    [DebuggerStepThrough]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class AdvResTicketingTypeAdvReservation
    {
        [XmlAttribute] public string LatestTimeOfDay;

        [XmlAttribute] public string LatestPeriod;

        [XmlAttribute] public StayUnitType LatestUnit;

        [XmlIgnore] public bool LatestUnitSpecified;
    }
}
