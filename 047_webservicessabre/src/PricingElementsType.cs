namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PricingElementsType {
            
            /// <remarks/>
            public PricingElementsTypeDeposit Deposit;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Discount")]
            public PricingElementsTypeDiscount[] Discount;
            
            /// <remarks/>
            public PricingElementsTypePayment Payment;
        }
    
#if false // repeats: PricingElementsType1 stands again in complextypes.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingElementsType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PricingElementsType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class PricingElementsType1 {
            
            /// <remarks/>
            public PricingElementsTypeDeposit1 Deposit;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Discount")]
            public PricingElementsTypeDiscount1[] Discount;
            
            /// <remarks/>
            public PricingElementsTypePayment1 Payment;
        }
#endif
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingElementsType", Namespace="http://services.sabre.com/sp/pd/v3_5")]
        public partial class PricingElementsType2 {
            
            /// <remarks/>
            public PricingElementsTypeDeposit2 Deposit;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Discount")]
            public PricingElementsTypeDiscount2[] Discount;
            
            /// <remarks/>
            public PricingElementsTypePayment2 Payment;
        }
}
