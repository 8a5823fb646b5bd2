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
    public partial class LinkFormattedTypeLink11 : CoreBaseType11 {
        
        [XmlAttribute]
        public string Context;
        
        [XmlAttribute]
        public string Text;
        
        [XmlAttribute(DataType="anyURI")]
        public string Value;
    }
}
