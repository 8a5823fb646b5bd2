using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot(Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class CancelInfoRSType
{
    [XmlArrayItem("CancelRule", IsNullable = false)]
    public CancelRuleType[] CancelRules;

    public UniqueID_Type1 UniqueID;
}
