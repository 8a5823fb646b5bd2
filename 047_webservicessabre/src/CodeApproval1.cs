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
    [XmlType(TypeName = "Code.Approval", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Code.Approval", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class CodeApproval1
    {
        [XmlAttribute()]
        public string source;
        [XmlAttribute()]
        public string type;
        [XmlText()]
        public string Value;

        public CodeApproval1()
        {
        }
    }
}
