using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("ProgramQualifiers", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = false)]
public class ProgramQualifiers6
{
    private ProgramQualifierType16[] programQualifierField;

    private string refsField;

    [XmlElement("ProgramQualifier")]
    public ProgramQualifierType16[] ProgramQualifier
    {
        get { return programQualifierField; }
        set { programQualifierField = value; }
    }

    [XmlAttribute(DataType = "IDREFS")]
    public string refs
    {
        get { return refsField; }
        set { refsField = value; }
    }
}
