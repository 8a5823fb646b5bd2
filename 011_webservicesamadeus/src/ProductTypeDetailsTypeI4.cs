using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "ProductTypeDetailsTypeI", Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable = true, ElementName = "ProductTypeDetailsTypeI")]
    public class ProductTypeDetailsTypeI4
    {
        [XmlElement("flightIndicator")]
        public string[] flightIndicator;
    }
}
