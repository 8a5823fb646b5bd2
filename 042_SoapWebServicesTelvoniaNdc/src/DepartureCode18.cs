using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[GeneratedCode("wsdl4core", "1.0.0.0")]
[Serializable]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("DepartureCode", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = false)]
public class DepartureCode18
{

    private string applicationField;

    private string areaField;

    private DistanceUnitListType18 uOMField;

    private bool uOMFieldSpecified;

    private string valueField;

    [XmlAttribute]
    public string Application
    {
        get => applicationField;
        set => applicationField = value;
    }

    [XmlAttribute(DataType = "positiveInteger")]
    public string Area
    {
        get => areaField;
        set => areaField = value;
    }

    [XmlAttribute]
    public DistanceUnitListType18 UOM
    {
        get => uOMField;
        set => uOMField = value;
    }

    [XmlIgnore]
    public bool UOMSpecified
    {
        get => uOMFieldSpecified;
        set => uOMFieldSpecified = value;
    }

    [XmlText]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
