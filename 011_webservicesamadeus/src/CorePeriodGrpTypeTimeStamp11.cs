using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml;


namespace webservices.amadeus {

    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    public partial class CorePeriodGrpTypeTimeStamp11 {
        
        [XmlAttribute]
        public global::System.DateTime Effective;
        
        [XmlIgnore()]
        public bool EffectiveSpecified;
        
        [XmlAttribute]
        public global::System.DateTime Expiration;
        
        [XmlIgnore()]
        public bool ExpirationSpecified;
    }
}
