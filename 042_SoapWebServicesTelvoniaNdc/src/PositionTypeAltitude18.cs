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
public class PositionTypeAltitude18
{
    private string unitField;
    private string contextField;
    private string valueField;

    [XmlAttribute]
    public string Unit
    {
        get => unitField;
        set => unitField = value;
    }

    [XmlAttribute]
    public string Context
    {
        get => contextField;
        set => contextField = value;
    }

    [XmlText]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
