using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [Serializable()]
    [DebuggerStepThrough()]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlType(TypeName = "ItemReferencesAndVersionsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A")]
    [XmlRoot("ItemReferencesAndVersionsType", Namespace = "http://xml.amadeus.com/FMPTBR_24_1_1A", IsNullable = true)]
    public class ItemReferencesAndVersionsType5
    {
        public string referenceType;

        [XmlElement(DataType = "integer")]
        public string refNumber;
    }
}
