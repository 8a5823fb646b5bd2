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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/OrderChangeRQ")]
public class FltSegmentMaxTimePreferencesTypeMaxFlightTime8
{
    private decimal timeAmountField;

    private FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM8 uOMField;

    public decimal TimeAmount
    {
        get
        {
            return timeAmountField;
        }
        set
        {
            timeAmountField = value;
        }
    }

    public FltSegmentMaxTimePreferencesTypeMaxFlightTimeUOM8 UOM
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
}
