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
    public partial class PolicyAugmentationTypePolicy11 {
        
        [XmlAnyElement()]
        public System.Xml.XmlElement[] Any;
        
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
