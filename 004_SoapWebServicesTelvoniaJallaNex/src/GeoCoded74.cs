namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("GeoCoded", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class GeoCoded74 {
        
        /// <remarks/>
        public Longitude74 Longitude;
        
        /// <remarks/>
        public Latitude74 Latitude;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public ulong Radius;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RadiusSpecified;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public GeoCodedDistanceUnit73 DistanceUnit;

        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool DistanceUnitSpecified;
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Longitude", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class Longitude74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LongitudeSign74 Sign;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }

    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("Latitude", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class Latitude74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public LatitudeSign74 Sign;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SignSpecified;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
