namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Price_AndTaxDescription_Detail))]
    public partial class Price_AndTaxDescription {
            
            /// <remarks/>
            public string Code;
            
            /// <remarks/>
            public string Description;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute(DataType="ID")]
            public string id;
        }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Price_AndTaxDescription", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
        public partial class Price_AndTaxDescription1 : Price_AndTaxDescription {
        }
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
        public partial class PriceTypeDetail : Price_AndTaxDescription_Detail {
        }
}
