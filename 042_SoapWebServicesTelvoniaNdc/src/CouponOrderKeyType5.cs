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
[XmlType(TypeName = "CouponOrderKeyType", Namespace = "http://eltatra.com/flx/OfferPriceRS")]
[XmlRoot("CouponOrderKeyType", Namespace = "http://eltatra.com/flx/OfferPriceRS", IsNullable = true)]
public class CouponOrderKeyType5
{
    private OrderID5 orderIDField;

    private OrderItemID5 orderItemIDField;

    private OfferItemID5 offerItemIDField;

    private ServiceID5[] serviceIDField;

    private BookingReference5 bookingReferenceField;

    private ShoppingResponseID5 shoppingResponseIDField;

    public OrderID5 OrderID
    {
        get
        {
            return orderIDField;
        }
        set
        {
            orderIDField = value;
        }
    }

    public OrderItemID5 OrderItemID
    {
        get
        {
            return orderItemIDField;
        }
        set
        {
            orderItemIDField = value;
        }
    }

    public OfferItemID5 OfferItemID
    {
        get
        {
            return offerItemIDField;
        }
        set
        {
            offerItemIDField = value;
        }
    }

    [XmlElement("ServiceID")]
    public ServiceID5[] ServiceID
    {
        get
        {
            return serviceIDField;
        }
        set
        {
            serviceIDField = value;
        }
    }

    public BookingReference5 BookingReference
    {
        get
        {
            return bookingReferenceField;
        }
        set
        {
            bookingReferenceField = value;
        }
    }

    public ShoppingResponseID5 ShoppingResponseID
    {
        get
        {
            return shoppingResponseIDField;
        }
        set
        {
            shoppingResponseIDField = value;
        }
    }
}
