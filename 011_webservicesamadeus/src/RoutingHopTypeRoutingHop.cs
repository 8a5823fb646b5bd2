namespace webservices.amadeus {
    using System.Xml.Serialization;
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class RoutingHopTypeRoutingHop {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string SystemCode;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocalRefID;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public System.DateTime TimeStamp;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TimeStampSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Comment;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long SequenceNmbr;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SequenceNmbrSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Data;
    }
}
