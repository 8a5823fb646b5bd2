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
public class CouponInfoTypeResFlightDepartureTime18
{

    private string valueField;

    [XmlText]
    public string Value
    {
        get => valueField;
        set => valueField = value;
    }
}
