namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class OrderType4 {
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OrderID;
        
        public OwnerTypeCodeType5 OwnerTypeCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OwnerTypeCodeSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="token")]
        public string OwnerCode;
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
        public string WebAddressURI;
        
        [System.Xml.Serialization.XmlElementAttribute("BookingRef")]
        public BookingRefType5[] BookingRef;
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItem")]
        public OrderItemType2[] OrderItem;
    }
}
