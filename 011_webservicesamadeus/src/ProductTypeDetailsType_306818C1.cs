using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "ProductTypeDetailsType_306818C", Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable = true, ElementName = "ProductTypeDetailsType_306818C")]
    public class ProductTypeDetailsType_306818C1
    {
        [XmlElement("avl")]
        public string[] avl;
    }
}
