namespace SoapWebServices.Telvonia.Ndc
{
    using System;
    using System.Xml.Serialization;
    using System.CodeDom.Compiler;
    using System.Diagnostics;
    using System.ComponentModel;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CouponOrderKeyType", Namespace="http://eltatra.com/flx/OrderListRS")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace="http://eltatra.com/flx/OrderListRS", IsNullable=true)]
    [System.Serializable()]
    public partial class CouponOrderKeyType12
    {
        
        private OrderID12 orderIDField;
        
        private OrderItemID12 orderItemIDField;
        
        private OfferItemID12 offerItemIDField;
        
        private ServiceID12[] serviceIDField;
        
        private BookingReference12 bookingReferenceField;
        
        private ShoppingResponseID12 shoppingResponseIDField;

        public OrderID12 OrderID
        {
            get {
                return this.orderIDField;
            }
            set {
                this.orderIDField = value;
            }
        }
        
        public OrderItemID12 OrderItemID
        {
            get {
                return this.orderItemIDField;
            }
            set {
                this.orderItemIDField = value;
            }
        }
        
        public OfferItemID12 OfferItemID
        {
            get {
                return this.offerItemIDField;
            }
            set {
                this.offerItemIDField = value;
            }
        }
        
        [XmlElement("ServiceID")]
        public ServiceID12[] ServiceID
        {
            get {
                return this.serviceIDField;
            }
            set {
                this.serviceIDField = value;
            }
        }
        
        public BookingReference12 BookingReference
        {
            get {
                return this.bookingReferenceField;
            }
            set {
                this.bookingReferenceField = value;
            }
        }
        
        public ShoppingResponseID12 ShoppingResponseID
        {
            get {
                return this.shoppingResponseIDField;
            }
            set {
                this.shoppingResponseIDField = value;
            }
        }
    }
}
