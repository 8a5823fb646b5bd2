using System;
using System.Xml.Serialization;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;

namespace SoapWebServices.Telvonia.Ndc
{
[Serializable]
[GeneratedCode("wsdl4core", "1.0.0.0")]
[DesignerCategory("code")]
[DebuggerStepThrough]
[XmlType(AnonymousType = true, Namespace="http://eltatra.com/flx/OrderReshopRS")]
public partial class OrderKeysTypeAssociatedID14 {
    private OrderItemID14 orderItemIDField;
    
    private OfferItemID14 offerItemIDField;
    
    private ServiceID14 serviceIDField;
    
    public OrderItemID14 OrderItemID {
        get {
            return this.orderItemIDField;
        }
        set {
            this.orderItemIDField = value;
        }
    }
    
    public OfferItemID14 OfferItemID {
        get {
            return this.offerItemIDField;
        }
        set {
            this.offerItemIDField = value;
        }
    }
    
    public ServiceID14 ServiceID {
        get {
            return this.serviceIDField;
        }
        set {
            this.serviceIDField = value;
        }
    }
}
}
