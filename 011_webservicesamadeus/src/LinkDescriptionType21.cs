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
    [XmlType(TypeName="LinkDescriptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1")]
    [XmlRoot(ElementName="LinkDescriptionType", Namespace="http://xml.amadeus.com/2010/06/Travel_SeatAvailabilityRQ_v1", IsNullable=true)]
    public partial class LinkDescriptionType21 {
        
        [XmlArrayItem("Link", IsNullable=false)]
        public LinkFormattedType11[] Links;
        
        [XmlArrayItem("Text", IsNullable=false)]
        public string[] Texts;
        
        [XmlAttribute]
        public string LangCode;
        
        [XmlAttribute]
        public global::System.DateTime Timestamp;
        
        [XmlIgnore()]
        public bool TimestampSpecified;
        
        [XmlAttribute]
        public string Title;
    }
}
