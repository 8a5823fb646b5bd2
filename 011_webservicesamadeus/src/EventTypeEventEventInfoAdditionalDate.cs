namespace webservices.amadeus {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("wsdl4core", "1.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.opentravel.org/OTA/2003/05/OTA2011A")]
    public partial class EventTypeEventEventInfoAdditionalDate {
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Start;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Duration;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string End;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public EventTypeEventEventInfoAdditionalDateType Type;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool TypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public string LocationName;
        
        [System.Xml.Serialization.XmlAttributeAttribute()]
        public long AttendeeQuantity;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool AttendeeQuantitySpecified;
    }
}
