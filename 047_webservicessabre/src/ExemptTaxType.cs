using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class ExemptTaxType 
{
    public ExemptTaxTypeAmount Amount;

    [XmlAttribute]
    public string Code;

    [XmlAttribute]
    public string StationCode;

    [XmlAttribute]
    public string AirlineCode;

    [XmlAttribute]
    public string Type;
}
