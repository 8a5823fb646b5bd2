namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderRequestType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRQ_v1", IsNullable=true)]
    public class OrderRequestType2 {
        
        [System.Xml.Serialization.XmlElementAttribute("Offer", typeof(OrderRequestTypeOffer2))]
        [System.Xml.Serialization.XmlElementAttribute("OrderItem", typeof(OrderOfferItemType2))]
        public object[] Items;
    }
}
