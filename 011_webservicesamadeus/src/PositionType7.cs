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
    [XmlType(TypeName = "PositionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [XmlRoot("PositionType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable = true)]
    public class PositionType7
    {
        /// <remarks/>
        public PositionTypeLatitude7 Latitude;

        /// <remarks/>
        public PositionTypeLongitude7 Longitude;

        /// <remarks/>
        public PositionTypeAltitude7 Altitude;

        /// <remarks/>
        public string NAC;

        /// <remarks/>
        [XmlAttribute(DataType = "token")]
        public string refs;

    }
}
