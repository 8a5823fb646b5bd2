namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/QueueRS")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/QueueRS", IsNullable=false)]
    public partial class POIDistance74 {
        
        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType74 POIType;

        /// <remarks/>
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}
