using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
public class PositionTypeLongitude18
{
    private PositionTypeLongitudeSign18 signField;
    private bool signFieldSpecified;
    private string minuteField;
    private string secondField;
    private string valueField;

    [XmlAttribute]
    public PositionTypeLongitudeSign18 Sign
    {
        get => signField;
        set => signField = value;
    }

    [XmlIgnore]
    public bool SignSpecified
    {
        get => signFieldSpecified;
        set => signFieldSpecified = value;
    }

    [XmlAttribute]
    public string Minute
    {
        get => minuteField;
        set => minuteField = value;
    }

    [XmlAttribute]
    public string Second
    {
        get => secondField;
        set => secondField = value;
    }

    [XmlText]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
