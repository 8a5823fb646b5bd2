namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class OrderV172_PaymentMethodTypeAssociations3 {
        
        public OrderID3 OrderID;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemID")]
        public OrderItemID3[] OrderItemID;
        
        [System.Xml.Serialization.XmlElementAttribute("Passengers")]
        public OrderV172_PaymentMethodTypeAssociationsPassengers3[] Passengers;
        
        [System.Xml.Serialization.XmlElementAttribute("OtherAssociation")]
        public OrderV172_PaymentMethodTypeAssociationsOtherAssociation3[] OtherAssociation;
    }
}
