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
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/sabreXML/2011/10")]
    public class AirTicketRQOptionalQualifiersPricingQualifiersSpecificPenaltyRefundable
    {
        [XmlAttribute]
        public bool Any;

        [XmlIgnore]
        public bool AnySpecified;

        [XmlAttribute]
        public string CurrencyCode;

        [XmlAttribute]
        public string MaxPenalty;

        [XmlAttribute]
        public bool BeforeDeparture;

        [XmlIgnore]
        public bool BeforeDepartureSpecified;

        [XmlAttribute]
        public bool AfterDeparture;

        [XmlIgnore]
        public bool AfterDepartureSpecified;
    }
}
