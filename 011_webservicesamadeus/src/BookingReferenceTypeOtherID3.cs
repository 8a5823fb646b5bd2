using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.ComponentModel;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [DesignerCategory("code")]
    public class BookingReferenceTypeOtherID3
    {
        [XmlAttribute(DataType="token")]
        public string refs;
        [XmlAttribute(DataType="token")]
        public string ObjectMetaReferences;
        [XmlAttribute]
        public string Name;
        [XmlText]
        public string Value;
    }
}
