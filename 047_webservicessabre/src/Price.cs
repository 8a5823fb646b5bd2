namespace webservices.sabre {
    using System.Xml.Serialization;

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("Price", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=false)]
    public partial class Price : Price_Seat {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute(Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class PriceBreakDownType {
        
        /// <remarks/>
        public PassengerTypeCode PassengerType;
        
        /// <remarks/>
        public int NumberOfPassengers;
        
        /// <remarks/>
        public DecimalPrice1 BasePrice;
        
        /// <remarks/>
        public DecimalPrice1 EquivPrice;
        
        /// <remarks/>
        public TaxesType1 Taxes;
        
        /// <remarks/>
        public DecimalPrice1 Price;
        
        public PriceBreakDownType() {
            this.NumberOfPassengers = 1;
        }
    }
    
#if false // repeats: PriceCache stands again in model.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://services.sabre.com/sp/eab/v3_10")]
    public partial class PriceCache {
        
        /// <remarks/>
        public string ProviderName;
        
        /// <remarks/>
        public PriceCacheComment Comment;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderRequest;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderResponse;
    }
#endif
    
#if false // repeats: PriceCache1 stands again in model.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/eab/v3_10")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCache", Namespace="http://services.sabre.com/sp/eab/v3_10", IsNullable=false)]
    public partial class PriceCache1 : PriceCache {
        
    }
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCache", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=false)]
    public partial class PriceCache11 : PriceCache2 {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/sp/pd/v3_5")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCache", Namespace="http://services.sabre.com/sp/pd/v3_5", IsNullable=false)]
    public partial class PriceCache12 : PriceCache3 {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://services.sabre.com/res/or/v1_11")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCache", Namespace="http://services.sabre.com/res/or/v1_11", IsNullable=false)]
    public partial class PriceCache13 : PriceCache4 {
        
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCache", Namespace="http://services.sabre.com/res/or/v1_14")]
    [System.Xml.Serialization.XmlRootAttribute("PriceCache", Namespace="http://services.sabre.com/res/or/v1_14", IsNullable=true)]
    public partial class PriceCache2 {
        
        /// <remarks/>
        public string ProviderName;
        
        /// <remarks/>
        public PriceCacheComment1 Comment;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderRequest;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderResponse;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="PriceCache", Namespace="http://services.sabre.com/sp/pd/v3_5")]
    public partial class PriceCache3 {
        
        /// <remarks/>
        public string ProviderName;
        
        /// <remarks/>
        public PriceCacheComment2 Comment;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderRequest;
        
        /// <remarks/>
        public System.Xml.XmlElement ProviderResponse;
    }
}
