namespace SoapWebServices.Telvonia.JallaNex {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="SegmentIDRef", Namespace="http://eltatra.com/flx/RouteListRQ")]
    [System.Xml.Serialization.XmlRootAttribute("SegmentIDRef", Namespace="http://eltatra.com/flx/RouteListRQ", IsNullable=true)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public class SegmentIDRef87 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string OFFPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string ONPoint;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string RefType;
    }
}
