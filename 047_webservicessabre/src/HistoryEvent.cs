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
    [XmlType(AnonymousType = true, Namespace = "http://webservices.sabre.com/triprecord")]
    [XmlRoot(Namespace = "http://webservices.sabre.com/triprecord", IsNullable = false)]
    public class HistoryEvent
    {
        public POSInfoType POS;

        public TripUpdate TripUpdate;

        [XmlAttribute]
        public string Source;

        [XmlAttribute]
        public string Event;

        [XmlAttribute]
        public DateTime Date;

        [XmlIgnore]
        public bool DateSpecified;

        [XmlAttribute]
        public string Version;
    }
}
