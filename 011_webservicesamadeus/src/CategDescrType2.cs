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
[XmlType(TypeName = "CategDescrType", Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A")]
[XmlRoot("CategDescrType", Namespace = "http://xml.amadeus.com/TMRERR_13_1_1A", IsNullable = true)]
public class CategDescrType2
{
    public CategoryDescriptionType2 descriptionInfo;
    public string processIndicator;
}
