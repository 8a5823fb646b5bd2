namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    [System.Xml.Serialization.XmlRootAttribute("OrderV172_PaymentMethodType", Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1", IsNullable=true)]
    public class OrderV172_PaymentMethodType4 {
        
        public string Type;
        
        public OrderV172_PaymentMethodTypeMethod3 Method;
        
        public SimpleCurrencyPriceType3 Amount;
        
        public string Qualifier;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable=false)]
        public OrderV172_PaymentMethodTypePromotion3[] Promotions;
        
        public OrderV172_PaymentMethodTypeAssociations3 Associations;
        
        public Description3 Description;

        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool SplitFormInd;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SplitFormIndSpecified;
    }
}
