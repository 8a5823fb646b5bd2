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
    [XmlType(TypeName="AirlineID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [XmlRoot("AirlineID_Type", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [DesignerCategory("code")]
    public class AirlineID_Type3
    {
        [XmlAttribute(DataType="token")]
        public string refs;
        [XmlAttribute(DataType="token")]
        public string ObjectMetaReferences;
        [XmlText]
        public string Value;
    }
}
