namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class OrderItemDetailsOrderItemDetail5 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderCommision", typeof(OrderCommision5))]
        [System.Xml.Serialization.XmlElementAttribute("OrderInstructions", typeof(OrderInstructions5))]
        public object Item;
    }
}
