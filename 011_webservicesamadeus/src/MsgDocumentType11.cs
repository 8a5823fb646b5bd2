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
    [XmlType(TypeName="MsgDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="MsgDocumentType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class MsgDocumentType11 {
        
        public MetaBaseType11 Metadata;
        
        public string Name;
        
        public string ReferenceVersion;
        
        [XmlAttribute(DataType="token")]
        public string id;
        
        [XmlAttribute(DataType="token")]
        public string refs;
    }
}
