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
    public class FareComponentFareSource {
        [XmlAttribute()]
        public string FilingAirlineCode;

        [XmlAttribute()]
        public string IndustryCarrierCode;

        [XmlAttribute()]
        public string VendorCode;

        [XmlAttribute()]
        public string TariffCode;

        [XmlAttribute()]
        public string Rule;

        [XmlAttribute()]
        public uint LinkNumber;

        [XmlAttribute()]
        public uint SequenceNumber;
    }
}
