using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.JallaNex;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[Serializable]
[XmlType(TypeName = "SecureProgramType", Namespace = "http://eltatra.com/flx/BoardingPassRQ")]
[XmlRoot("SecureProgramType", Namespace = "http://eltatra.com/flx/BoardingPassRQ", IsNullable = true)]
public class SecureProgramType2
{
    public string EnrollmentStatusText;

    [XmlElement(DataType = "token")]
    public string SecurePaymentProgramName;
}
