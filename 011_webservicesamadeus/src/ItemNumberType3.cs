using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus
{
    [XmlType(TypeName = "ItemNumberType", Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A")]
    [Serializable]
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [GeneratedCode("wsdl4core", "1.0.0.0")]
    [XmlRoot(Namespace = "http://xml.amadeus.com/FMPTBQ_24_1_1A", IsNullable = true, ElementName = "ItemNumberType")]
    public class ItemNumberType3
    {
        [XmlElement("itemNumberDetails")]
        public ItemNumberIdentificationType_311627C1[] itemNumberDetails;
    }
}
