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
    [XmlType(TypeName="EncSchemeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="EncSchemeType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class EncSchemeType11 {
        
        public EncSchemeTypeDetail11 Detail;
        
        public EncSchemeTypeMetadata11 Metadata;
        
        [XmlAttribute(DataType="token")]
        public string Key;
        
        [XmlAttribute()]
        public string OwnerCode;
        
        [XmlAttribute()]
        public string OwnerType;
        
        [XmlAttribute()]
        public string OwnerName;
        
        [XmlAttribute()]
        public string SchemeToken;
    }
}
