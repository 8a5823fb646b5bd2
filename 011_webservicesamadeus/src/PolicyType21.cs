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
    [XmlType(TypeName="PolicyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="PolicyType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class PolicyType21 : CoreBaseType11 {
        
        [XmlArrayItem("Node", IsNullable=false)]
        public PolicyTypeNode11[] Nodes;
        
        [XmlArrayItem("Description", IsNullable=false)]
        public LinkDescriptionType21[] Descriptions;
        
        public PolicyTypeMetadata11 Metadata;
        
        [XmlAttribute()]
        public string PolicyType;
        
        [XmlAttribute()]
        public string Version;
    }
}
