namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PricingElementsTypePayment {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string elementType;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public decimal Value;
        }
    
#if false // PricingElementsTypePayment1 stands again in complextypes.cs (another copy of the schema type under the same name); built once, from there
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PricingElementsType.Payment", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PricingElementsType.Payment", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class PricingElementsTypePayment1 {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string elementType;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public decimal Value;
        }
#endif
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/pd/v3_5")]
        public partial class PricingElementsTypePayment2 {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string elementType;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public decimal Value;
        }
}
