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
[XmlType(TypeName = "CouponOrderKeyType", Namespace = "http://eltatra.com/flx/ServiceListRQ")]
[XmlRoot("CouponOrderKeyType", Namespace = "http://eltatra.com/flx/ServiceListRQ", IsNullable = true)]
public class CouponOrderKeyType18
{

    private OrderID18 orderIDField;

    private OrderItemID18 orderItemIDField;

    private OfferItemID18 offerItemIDField;

    private ServiceID18[] serviceIDField;

    private BookingReference18 bookingReferenceField;

    private ShoppingResponseID18 shoppingResponseIDField;

    public OrderID18 OrderID
    {
        get => orderIDField;
        set => orderIDField = value;
    }

    public OrderItemID18 OrderItemID
    {
        get => orderItemIDField;
        set => orderItemIDField = value;
    }

    public OfferItemID18 OfferItemID
    {
        get => offerItemIDField;
        set => offerItemIDField = value;
    }

    [XmlElement("ServiceID")]
    public ServiceID18[] ServiceID
    {
        get => serviceIDField;
        set => serviceIDField = value;
    }

    public BookingReference18 BookingReference
    {
        get => bookingReferenceField;
        set => bookingReferenceField = value;
    }

    public ShoppingResponseID18 ShoppingResponseID
    {
        get => shoppingResponseIDField;
        set => shoppingResponseIDField = value;
    }
}
