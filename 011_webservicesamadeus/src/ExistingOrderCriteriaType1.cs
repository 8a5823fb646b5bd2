namespace webservices.amadeus
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ExistingOrderCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1")]
    [System.Xml.Serialization.XmlRootAttribute("ExistingOrderCriteriaType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderReshopRQ_v1", IsNullable=true)]
    public class ExistingOrderCriteriaType1 {
        
        public OfferItemType4 OfferItem;
        
        [System.Xml.Serialization.XmlElementAttribute("PaxRefID", DataType="token")]
        public string[] PaxRefID;
        
        public OrderType4 Order;
    }
}
