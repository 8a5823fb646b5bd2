using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.amadeus;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ItemReferencesAndVersionsType", Namespace = "http://xml.amadeus.com/TMRCRQ_11_1_1A")]
[XmlRoot("ItemReferencesAndVersionsType", Namespace = "http://xml.amadeus.com/TMRCRQ_11_1_1A", IsNullable = true)]
public class ItemReferencesAndVersionsType9
{
    public string referenceType;
    public string uniqueReference;
}
