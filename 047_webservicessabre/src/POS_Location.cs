namespace webservices.sabre {
    using System.Xml.Serialization;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://stl.sabre.com/Merchandising/v8")]
    [System.Xml.Serialization.XmlRootAttribute("POS_Location", Namespace="http://stl.sabre.com/Merchandising/v8", IsNullable=true)]
    public partial class POS_Location {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string province;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country2;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS_Location", Namespace="http://services.sabre.com/STL/v02")]
    [System.Xml.Serialization.XmlRootAttribute("POS_Location", Namespace="http://services.sabre.com/STL/v02", IsNullable=true)]
    public partial class POS_Location1 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string country;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string province;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string city;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string number;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
    
#if false // repeats: POS_TypePNRB stands again in POS_TypePNRB.cs, where it is built
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="POS_Type.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19")]
    [System.Xml.Serialization.XmlRootAttribute("POS_Type.PNRB", Namespace="http://webservices.sabre.com/pnrbuilder/v1_19", IsNullable=true)]
    public partial class POS_TypePNRB {
        
        /// <remarks/>
        public SourceTypePNRB Source;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public bool AirExtras;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AirExtrasSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string InhibitCode;
    }
#endif
}
