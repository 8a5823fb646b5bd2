namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceType {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string currencyCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value;
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PriceType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class PriceType1 {
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public string currencyCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlTextAttribute()]
            public string Value;
        }
}
