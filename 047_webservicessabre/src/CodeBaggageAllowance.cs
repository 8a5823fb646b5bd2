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
    [XmlType(TypeName = "Code.BaggageAllowance", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("Code.BaggageAllowance", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class CodeBaggageAllowance
    {
        [XmlAttribute()]
        public CodeBaggageAllowanceCode code;
        [XmlAttribute()]
        public int amount;
        [XmlIgnore()]
        public bool amountSpecified;

        public CodeBaggageAllowance()
        {
        }
    }
}
