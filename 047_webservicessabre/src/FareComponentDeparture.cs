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
    public class FareComponentDeparture {
        [XmlAttribute()]
        public string CityCode;

        [XmlAttribute()]
        public string AirportCode;

        [XmlAttribute()]
        public short IATAAreaCode;

        [XmlIgnore()]
        public bool IATAAreaCodeSpecified;

        [XmlAttribute()]
        public string NationCode;

        [XmlAttribute()]
        public string StateProvince;

        [XmlAttribute()]
        public string DepartureDate;
    }
}
