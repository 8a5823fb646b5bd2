namespace webservices.amadeus {
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public class OrderV172_PaymentMethodTypeMethod3 {
        
        public BankAccountMethod3 BankAccountMethod;
        
        public CashMethod3 CashMethod;
        
        public DirectBillMethod3 DirectBillMethod;
        
        public MiscChargeMethod3 MiscChargeMethod;
        
        public OtherMethod3 OtherMethod;
        
        public PaymentCardMethod3 PaymentCardMethod;
        
        public RedemptionMethod3 RedemptionMethod;
        
        public VoucherMethod3 VoucherMethod;
        
        public Check3 Check;
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="token")]
        public string refs;
    }
}
