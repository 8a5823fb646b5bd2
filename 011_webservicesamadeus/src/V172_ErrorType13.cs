using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Xml.Serialization;

#pragma warning disable CS8618
namespace webservices.amadeus;

[Serializable()]
[DesignerCategory("code")]
[DebuggerStepThrough()]
[XmlType(TypeName = "V172_ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1")]
[XmlRoot("V172_ErrorType", Namespace = "http://xml.amadeus.com/2010/06/Travel_ServiceListRQ_v1", IsNullable = true)]
[GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
public class V172_ErrorType13 : FreeTextType16
{
    [XmlAttribute]
    public string Type;

    [XmlAttribute]
    public string ShortText;

    [XmlAttribute]
    public string Code;

    [XmlAttribute(DataType = "anyURI")]
    public string DocURL;

    [XmlAttribute]
    public string Status;

    [XmlAttribute]
    public string Tag;

    [XmlAttribute]
    public string RecordID;

    [XmlAttribute]
    public string Owner;

    [XmlAttribute]
    public string NodeList;
}
