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
[XmlType(TypeName = "ErrorGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A")]
[XmlRoot("ErrorGroupType", Namespace = "http://xml.amadeus.com/PNRACC_17_1_1A", IsNullable = true)]
public class ErrorGroupType16
{
    public ApplicationErrorInformationType_94519S1 errorOrWarningCodeDetails;
    public FreeTextInformationType_94495S1 errorWarningDescription;
}
