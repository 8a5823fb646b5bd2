namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("CouponOrderKeyType", Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable = true)]
    public partial class CouponOrderKeyType3
    {
        
        /// <remarks/>
        public OrderID3 OrderID;
        
        /// <remarks/>
        public OrderItemID3 OrderItemID;
        
        /// <remarks/>
        public OfferItemID3 OfferItemID;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ServiceID")]
        public ServiceID3[] ServiceID;

        /// <remarks/>
        public BookingReference3 BookingReference;

        /// <remarks/>
        public ShoppingResponseID3 ShoppingResponseID;
    }
}
