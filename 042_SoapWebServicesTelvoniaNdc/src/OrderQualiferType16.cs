using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace SoapWebServices.Telvonia.Ndc;

[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DebuggerStepThrough]
[DesignerCategory("code")]
[XmlType(TypeName = "OrderQualiferType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
[XmlRoot("OrderQualiferType", Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ", IsNullable = true)]
public class OrderQualiferType16
{
    private OrderKeys16 orderKeysField;

    public OrderKeys16 OrderKeys
    {
        get { return orderKeysField; }
        set { orderKeysField = value; }
    }
}
