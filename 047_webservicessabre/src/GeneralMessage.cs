using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace webservices.sabre
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://services.sabre.com/merch/products/v03", IsNullable = true)]
    [XmlType(Namespace = "http://services.sabre.com/merch/products/v03")]
    public class GeneralMessage
    {
        [XmlElement("MessageFreeText", Form = XmlSchemaForm.Unqualified)]
        public string[] MessageFreeText;
    }
}
