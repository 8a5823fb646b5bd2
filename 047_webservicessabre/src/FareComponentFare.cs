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
    public class FareComponentFare {
        public FareComponentFareFareBasis FareBasis;

        public FareComponentFareFareDetails FareDetails;

        public FareComponentFareMileage Mileage;

        public FareComponentFareQualifyingTypes QualifyingTypes;

        public FareComponentFarePassengerType PassengerType;

        public FareComponentFareSource Source;

        public FareComponentFareFareAmount FareAmount;

        public FareComponentFareFareByRule FareByRule;

        public FareComponentFareNegotiatedFare NegotiatedFare;

        public FareComponentFareDiscountRule DiscountRule;

        public FareComponentFareInternationalConstruction InternationalConstruction;

        [XmlAttribute()]
        public string GoverningAirline;

        [XmlAttribute()]
        public string CreateDate;

        [XmlAttribute()]
        public bool CommandPricedInd;

        [XmlIgnore()]
        public bool CommandPricedIndSpecified;
    }
}
