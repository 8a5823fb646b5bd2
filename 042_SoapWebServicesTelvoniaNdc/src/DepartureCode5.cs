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
[XmlType(Namespace = "http://eltatra.com/flx/OfferPriceRS", AnonymousType = true)]
[XmlRoot("DepartureCode", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = false)]
public class DepartureCode5 : IDepartureCode
{
    private string applicationField;

    private string areaField;

    private DistanceUnitListType5 uOMField;

    private bool uOMFieldSpecified;

    private string valueField;

    [XmlAttribute]
    public string Application
    {
        get
        {
            return applicationField;
        }
        set
        {
            applicationField = value;
        }
    }

    [XmlAttribute(DataType = "positiveInteger")]
    public string Area
    {
        get
        {
            return areaField;
        }
        set
        {
            areaField = value;
        }
    }

    [XmlAttribute]
    public DistanceUnitListType5 UOM
    {
        get
        {
            return uOMField;
        }
        set
        {
            uOMField = value;
        }
    }

    [XmlIgnore]
    public bool UOMSpecified
    {
        get
        {
            return uOMFieldSpecified;
        }
        set
        {
            uOMFieldSpecified = value;
        }
    }

    [XmlText]
    public string Value
    {
        get
        {
            return valueField;
        }
        set
        {
            valueField = value;
        }
    }
}
