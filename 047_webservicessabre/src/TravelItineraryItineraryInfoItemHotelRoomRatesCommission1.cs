using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://services.sabre.com/sp/pd/v3_5")]
    public class TravelItineraryItineraryInfoItemHotelRoomRatesCommission1
    {
        [XmlAttribute]
        public string Amount;

        [XmlAttribute]
        public bool NonCommission;

        [XmlIgnore]
        public bool NonCommissionSpecified;

        [XmlAttribute]
        public string Percent;

        [XmlText]
        public string Value;
    }
}
