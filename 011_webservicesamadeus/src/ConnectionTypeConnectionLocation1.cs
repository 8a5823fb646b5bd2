using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(AnonymousType = true, Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public class ConnectionTypeConnectionLocation1 : LocationType6
    {
        [XmlAttribute]
        public bool Inclusive;

        [XmlIgnore]
        public bool InclusiveSpecified;

        [XmlAttribute]
        public PreferLevelType1 PreferLevel;

        [XmlIgnore]
        public bool PreferLevelSpecified;

        [XmlAttribute]
        public long MinChangeTime;

        [XmlIgnore]
        public bool MinChangeTimeSpecified;

        [XmlAttribute]
        public ConnectionTypeConnectionLocationConnectionInfo1 ConnectionInfo;

        [XmlIgnore]
        public bool ConnectionInfoSpecified;

        [XmlAttribute]
        public bool MultiAirportCityInd;

        [XmlIgnore]
        public bool MultiAirportCityIndSpecified;

        [XmlAttribute]
        public ConnectionTypeConnectionLocationConnectType1 ConnectType;

        [XmlIgnore]
        public bool ConnectTypeSpecified;
    }
}
