namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderTimeLimitsType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(OrderItemTimeLimitsType3))]
    public class OrderTimeLimitsType3 {
        
        public PaymentTimeLimit3 PaymentTimeLimit;
        
        public DepositTimeLimit3 DepositTimeLimit;
        
        public NamingTimeLimit3 NamingTimeLimit;
        
        public BilateralTimeLimits3 BilateralTimeLimits;
    }
}
