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
    [XmlType(TypeName = "CartItemRefBaseType", Namespace = "http://eltatra.com/flx/TicketIssueRS")]
    [XmlRoot("CartItemRefBaseType", Namespace = "http://eltatra.com/flx/TicketIssueRS", IsNullable = true)]
    [XmlInclude(typeof(CartItemRefType93))]
    [Serializable]
    public class CartItemRefBaseType93
    {
        [XmlElement(DataType = "ID")]
        public string ID;
    }
}
