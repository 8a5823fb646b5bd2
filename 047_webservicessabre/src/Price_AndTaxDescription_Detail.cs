namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public partial class Price_AndTaxDescription_Detail : Price_AndTaxDescription {
            
            /// <remarks/>
            public Code SecondaryCode;
            
            /// <remarks/>
            public Code SupplierCode;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(DataType="anyURI")]
            public string URI;
        }
}
