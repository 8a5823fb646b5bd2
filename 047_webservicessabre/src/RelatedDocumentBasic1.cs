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
    [XmlType(TypeName = "RelatedDocument.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc")]
    [XmlRoot("RelatedDocument.Basic", Namespace = "http://www.sabre.com/ns/Ticketing/EDoc", IsNullable = true)]
    public class RelatedDocumentBasic1
    {
        public string Number;
        [XmlAttribute(DataType = "integer")]
        public string sequence;

        public RelatedDocumentBasic1()
        {
        }
    }
}
