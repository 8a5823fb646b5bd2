using System.Diagnostics;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.CodeDom.Compiler;

namespace webservices.amadeus;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "ActionIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("ActionIdentificationType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class ActionIdentificationType3
{
    public string actionRequestCode;
}
