namespace SoapWebServices.Telvonia.JallaNex {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://eltatra.com/flx/PNRSplitRS")]
    [System.Xml.Serialization.XmlRootAttribute("CreationTime", Namespace="http://eltatra.com/flx/PNRSplitRS", IsNullable=false)]
    public class CreationTime1 {
        
        [System.Xml.Serialization.XmlAttributeAttribute(DataType="time")]
        public System.DateTime UTCTime;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UTCTimeSpecified;
        
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Value;
    }
}
