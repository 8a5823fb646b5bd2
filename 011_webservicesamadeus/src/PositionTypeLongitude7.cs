using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    /// <remarks/>
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    public class PositionTypeLongitude7
    {
        /// <remarks/>
        [XmlAttribute]
        public PositionTypeLongitudeSign4 Sign;

        /// <remarks/>
        [XmlIgnore]
        public bool SignSpecified;

        /// <remarks/>
        [XmlAttribute]
        public string Minute;

        /// <remarks/>
        [XmlAttribute]
        public string Second;

        /// <remarks/>
        [XmlText]
        public string Value;

    }
}
