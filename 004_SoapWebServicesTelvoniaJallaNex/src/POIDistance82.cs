#pragma warning disable 1591

namespace SoapWebServices.Telvonia.JallaNex {
    using System.Xml.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/ServiceListRS")]
    [System.Xml.Serialization.XmlRootAttribute("POIDistance", Namespace="http://eltatra.com/flx/ServiceListRS", IsNullable=false)]
    public partial class POIDistance82 {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public POIDistancePOIType82 POIType;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string POIName;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public decimal Value;
    }
}

#pragma warning restore 1591
