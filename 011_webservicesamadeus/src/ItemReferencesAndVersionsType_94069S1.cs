using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ItemReferencesAndVersionsType_94069S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("ItemReferencesAndVersionsType_94069S", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class ItemReferencesAndVersionsType_94069S1
{
    public string referenceType;
    public string uniqueReference;
    public string actionCategory;
    [XmlElement("idSection")]
    public UniqueIdDescriptionType_141680C1[] idSection;
}
