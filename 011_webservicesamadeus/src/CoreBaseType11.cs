using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.Xml;


namespace webservices.amadeus {

    [XmlIncludeAttribute(typeof(LinkFormattedType11))]
    [XmlIncludeAttribute(typeof(PolicyType21))]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [Serializable]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName="CoreBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="CoreBaseType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class CoreBaseType11 {
        
        public AugPointAssocType11 AugPointAssocs;
        
        [XmlAttribute(DataType="token")]
        public string Key;
        
        [XmlAttribute]
        public string Owner;
        
        [XmlAttribute(DataType="integer")]
        public string Seq;
    }
}
