namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public partial class Price_Seat {
            
            /// <remarks/>
            public Amount1 TotalAmount;
            
            /// <remarks/>
            public string Source;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("Taxes")]
            public Taxes[] Taxes;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute(DataType="IDREFS")]
            public string PriceTypeRef;
        }
}
