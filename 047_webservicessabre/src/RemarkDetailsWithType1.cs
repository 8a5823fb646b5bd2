using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [XmlType(TypeName = "Remark.DetailsWithType", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Remark.DetailsWithType", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class RemarkDetailsWithType1
    {
        [XmlAttribute(DataType = "integer")]
        public string sequence;
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;

        public RemarkDetailsWithType1()
        {
        }
    }
}
