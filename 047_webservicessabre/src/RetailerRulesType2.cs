using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace webservices.sabre;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName="RetailerRulesType", Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class RetailerRulesType2 
{
    [XmlElement("RetailerRule")]
    public RetailerRulesTypeRetailerRule2[] RetailerRule;

    [XmlAttribute]
    public bool Force;

    [XmlIgnore]
    public bool ForceSpecified;
}

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(AnonymousType=true, Namespace="http://webservices.sabre.com/sabreXML/2003/07")]
public class RetailerRulesTypeRetailerRule2 
{
    [XmlAttribute]
    public string Code;
}
