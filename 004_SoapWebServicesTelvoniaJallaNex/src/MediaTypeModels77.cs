namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(Media77))]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="MediaType", Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("MediaType", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaType77 {
        
        /// <remarks/>
        public string Url;
        
        /// <remarks/>
        public MediaTypeWidth77 Width;
        
        /// <remarks/>
        public MediaTypeHeight77 Height;
        
        /// <remarks/>
        public MediaTypeType77 Type;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeWidth77 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType77 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class MediaTypeHeight77 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public MediaSizeUnitType77 Unit;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public int Value;
    }
}
