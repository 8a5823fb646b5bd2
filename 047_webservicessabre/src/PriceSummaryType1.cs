namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceSummaryType", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PriceSummaryType", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
        public partial class PriceSummaryType1 {
            
            /// <remarks/>
            public DecimalPrice1 BasePrice;
            
            /// <remarks/>
            public DecimalPrice1 EquivPrice;
            
            /// <remarks/>
            public TaxesType1 TotalTaxes;
            
            /// <remarks/>
            public DecimalPrice1 TotalPrice;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlElementAttribute("PriceBreakDown")]
            public PriceBreakDownType[] PriceBreakDown;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public int id;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool idSpecified;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlAttributeAttribute()]
            public System.DateTime refreshTimestamp;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlIgnoreAttribute()]
            public bool refreshTimestampSpecified;
        }
}
