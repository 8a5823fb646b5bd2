namespace SoapWebServices.Telvonia.Ndc;

#pragma warning disable


[System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/OrderCancelRS")]
public class OrderPaymentMethodTypeAssociations7 {
    
    private OrderID7 orderIDField;
    
    private OrderItemID7[] orderItemIDField;
    
    private OrderPaymentMethodTypeAssociationsPassengers7 passengersField;
    
    private OrderPaymentMethodTypeAssociationsOtherAssociation7[] otherAssociationField;
    
    public OrderID7 OrderID {
        get {
            return this.orderIDField;
        }
        set {
            this.orderIDField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
    public OrderItemID7[] OrderItemID {
        get {
            return this.orderItemIDField;
        }
        set {
            this.orderItemIDField = value;
        }
    }
    
    public OrderPaymentMethodTypeAssociationsPassengers7 Passengers {
        get {
            return this.passengersField;
        }
        set {
            this.passengersField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
    public OrderPaymentMethodTypeAssociationsOtherAssociation7[] OtherAssociation {
        get {
            return this.otherAssociationField;
        }
        set {
            this.otherAssociationField = value;
        }
    }
}
#pragma warning restore
