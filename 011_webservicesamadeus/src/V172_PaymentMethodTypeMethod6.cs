namespace webservices.amadeus
{
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://xml.amadeus.com/2010/06/Travel_OrderCancelRS_v1")]
    public partial class V172_PaymentMethodTypeMethod6
    {
        
        /// <remarks/>
        public string Qualifier;
        
        /// <remarks/>
        public VoucherMethod3 VoucherMethod;
        
        /// <remarks/>
        public RedemptionMethod3 RedemptionMethod;
        
        /// <remarks/>
        public PaymentCardMethod3 PaymentCardMethod;
        
        /// <remarks/>
        public OtherMethod3 OtherMethod;
        
        /// <remarks/>
        public MiscChargeMethod3 MiscChargeMethod;
        
        /// <remarks/>
        public DirectBillMethod3 DirectBillMethod;
        
        /// <remarks/>
        public CashMethod3 CashMethod;
        
        /// <remarks/>
        public BankAccountMethod3 BankAccountMethod;
        
        /// <remarks/>
        public Check3 Check;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayItemAttribute("Promotion", IsNullable = false)]
        public V172_PaymentMethodTypeMethodPromotion3[] Promotions;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute(DataType = "token")]
        public string refs;
    }
}
