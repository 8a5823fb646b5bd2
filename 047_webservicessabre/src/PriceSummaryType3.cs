namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceSummaryType", Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PriceSummaryType", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=true)]
        public partial class PriceSummaryType3 {
            
            /// <remarks/>
            public DecimalPrice3 BasePrice;
            
            /// <remarks/>
            public DecimalPrice3 EquivPrice;
            
            /// <remarks/>
            [System.Xml.Serialization.XmlArrayItemAttribute("Tax", IsNullable=false)]
            public TaxType6[] TotalTaxes;
            
            /// <remarks/>
            public DecimalPrice3 TotalPrice;
            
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
