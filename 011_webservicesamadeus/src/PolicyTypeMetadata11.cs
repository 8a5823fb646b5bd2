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
    public partial class PolicyTypeMetadata11 : MetaBaseType11 {
        
        [XmlElement("Remarks")]
        public V172_RemarkType11[] Remarks;
        
        public PolicyTypeMetadataEncodingScheme11 EncodingScheme;
        
        [XmlElement("ValidPeriod")]
        public PolicyTypeMetadataValidPeriod11[] ValidPeriod;
        
        [XmlAttribute()]
        public string PolicyCode;
    }
}
