using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
namespace webservices.amadeus;

[Serializable()]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough()]
[DesignerCategory("code")]
[XmlType(TypeName = "UniqueID_Type", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B")]
[XmlRoot("UniqueID_Type", Namespace = "http://www.opentravel.org/OTA/2003/05/OTA2010B", IsNullable = true)]
public class UniqueID_Type1
{
    public CompanyNameType1 CompanyName;

    [XmlAttribute(DataType = "anyURI")]
    public string URL;

    [XmlAttribute]
    public string Type;

    [XmlAttribute]
    public string Instance;

    [XmlAttribute]
    public string ID_Context;
}
