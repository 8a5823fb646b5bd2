namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    /// <summary>
    /// Order Details Order level commission and order level instructions (restrictions, upgrade, ...).
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlRootAttribute("OrderItemDetails", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCreateRQ_v1", IsNullable=false)]
    public class OrderItemDetails5 {
        
        [System.Xml.Serialization.XmlElementAttribute("OrderItemDetail")]
        public OrderItemDetailsOrderItemDetail5[] OrderItemDetail;
        
        public SettlementType6 OrderItemSettlement;
    }
}
