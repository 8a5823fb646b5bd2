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
[XmlType(AnonymousType = true, Namespace = "http://eltatra.com/flx/SeatAvailabilityRQ")]
public class OrderKeysTypeAssociatedID16
{
    private OrderItemID16 orderItemIDField;

    private OfferItemID16 offerItemIDField;

    private ServiceID16 serviceIDField;

    public OrderItemID16 OrderItemID
    {
        get { return orderItemIDField; }
        set { orderItemIDField = value; }
    }

    public OfferItemID16 OfferItemID
    {
        get { return offerItemIDField; }
        set { offerItemIDField = value; }
    }

    public ServiceID16 ServiceID
    {
        get { return serviceIDField; }
        set { serviceIDField = value; }
    }
}
