namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderPaymentFormType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class OrderPaymentFormType4 {
        
        public string Type;
        
        public OrderPaymentFormTypeMethod3 Method;
        
        public SimpleCurrencyPriceType3 Amount;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("ContactInfoRefs", DataType="token", IsNullable=false)]
        public string[] Payer;
    }
}
