using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.JallaNex
{
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [XmlType(TypeName = "CartItemRefType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CartItemRefType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [Serializable]
    public class CartItemRefType93 : CartItemRefBaseType93
    {
        public string Name;
        public string Hierarchy;
        public string Source;
    }
}
