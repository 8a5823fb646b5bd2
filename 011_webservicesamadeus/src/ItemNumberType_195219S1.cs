using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[Serializable]
[XmlType(TypeName = "ItemNumberType_195219S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A")]
[XmlRoot("ItemNumberType_195219S", Namespace = "http://xml.amadeus.com/PNRACC_17_2_1A", IsNullable = true)]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
public class ItemNumberType_195219S1
{
    [XmlElement("itemNumberDetails")]
    public ItemNumberIdentificationType_272901C1[] itemNumberDetails;
}
