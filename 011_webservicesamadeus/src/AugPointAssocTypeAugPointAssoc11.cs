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
    public partial class AugPointAssocTypeAugPointAssoc11 {
        
        [XmlAttribute(AttributeName="KeyRef", DataType="token")]
        public string KeyRef;
        
        [XmlAttribute()]
        public string Owner;
        
        [XmlAttribute(AttributeName="Seq", DataType="integer")]
        public string Seq;
    }
}
